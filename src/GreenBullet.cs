/*
 * Defines a state on the State base that holds two assignable transitions, named for the red and
 * purple bullets. Each transition is passed to Transition by its own private wrapper.
 */
using Invert.StateMachine;

public class GreenBullet : State
{
    private StateTransition _WithRedBullet;

    private StateTransition _WithPurpleBullet;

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

    public virtual StateTransition WithPurpleBullet
    {
        get
        {
            return this._WithPurpleBullet;
        }

        set
        {
            this._WithPurpleBullet = value;
        }
    }

    public override string Name
    {
        get
        {
            return "GreenBullet";
        }
    }

    /// <summary>
    /// Reads the virtual property at call time, so the latest assignment, or a subclass override,
    /// decides what Transition receives.
    /// </summary>
    private void WithRedBulletTransition()
    {
        Transition(this.WithRedBullet);
    }

    private void WithPurpleBulletTransition()
    {
        Transition(this.WithPurpleBullet);
    }
}
