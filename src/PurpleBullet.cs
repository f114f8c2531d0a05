/*
 * A State subclass with two transition slots named for the red and green bullets. Outside code
 * assigns them, and each private wrapper forwards its slot to Transition.
 */
using Invert.StateMachine;

public class PurpleBullet : State
{
    private StateTransition _WithRedBullet;

    private StateTransition _WithGreenBullet;

    public virtual StateTransition WithRedBullet
    {
        get
        {
            return this._WithRedBullet;
        }

        set
        {
            this._WithRedBullet = value;
        }
    }

    public virtual StateTransition WithGreenBullet
    {
        get
        {
            return this._WithGreenBullet;
        }

        set
        {
            this._WithGreenBullet = value;
        }
    }

    public override string Name
    {
        get
        {
            return "PurpleBullet";
        }
    }

    /// <summary>
    /// Forwards null if WithRedBullet was never assigned, since the backing field starts null.
    /// </summary>
    private void WithRedBulletTransition()
    {
        Transition(this.WithRedBullet);
    }

    private void WithGreenBulletTransition()
    {
        Transition(this.WithGreenBullet);
    }
}
