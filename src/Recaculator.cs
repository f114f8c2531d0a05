/*
 * A state with a single assignable transition, GoRotaion, which its private method hands to
 * Transition from the State base; Name stays a fixed literal.
 */
using Invert.StateMachine;

public class Recaculator : State
{
    private StateTransition _GoRotaion;

    public virtual StateTransition GoRotaion
    {
        get
        {
            return this._GoRotaion;
        }

        set
        {
            this._GoRotaion = value;
        }
    }

    public override string Name
    {
        get
        {
            return "Recaculator";
        }
    }

    private void GoRotaionTransition()
    {
        Transition(this.GoRotaion);
    }
}
