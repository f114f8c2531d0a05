using Invert.StateMachine;
using Invert.Common;

public class Stop : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _ControlGunTransition;

  public Stop() {
    }
    
    public virtual Invert.StateMachine.StateTransition ControlGunTransition {
        get {
            return this._ControlGunTransition;
        }
        set {
            this._ControlGunTransition = value;
        }
    }
    
    public override string Name {
        get {
            return "Stop";
        }
    }

    private void ControlGunTransitionTransition() {
        this.Transition(this.ControlGunTransition);
    }
}
