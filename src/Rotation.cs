/*
 * A state holding one assignable transition, GoRecalculator. Its private method passes the current
 * value to Transition, and Recaculator's GoRotaion slot forms the reverse link.
 */
using Invert.StateMachine;

public class Rotation : State
{
    private StateTransition _GoRecalculator;

    public virtual StateTransition GoRecalculator
    {
        get
        {
            return this._GoRecalculator;
        }

        set
        {
            this._GoRecalculator = value;
        }
    }

    public override string Name
    {
        get
        {
            return "Rotation";
        }
    }

    private void GoRecalculatorTransition()
    {
        Transition(this.GoRecalculator);
    }
}
