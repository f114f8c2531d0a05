/*
 * Holds the two transitions named for the purple and green bullets, so each of the three bullet
 * states names the other two. The wrappers pass a slot's current value to Transition.
 */
using Invert.StateMachine;

public class RedBullet : State
{
    private StateTransition _WithPurpleBullet;

    private StateTransition _WithGreenBullet;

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

    /// <summary>
    /// A fixed literal equal to the class name, not derived from the type, so a rename would not
    /// change it.
    /// </summary>
    public override string Name
    {
        get
        {
            return "RedBullet";
        }
    }

    private void WithPurpleBulletTransition()
    {
        Transition(this.WithPurpleBullet);
    }

    private void WithGreenBulletTransition()
    {
        Transition(this.WithGreenBullet);
    }
}
