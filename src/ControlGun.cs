using Invert.StateMachine;
using Invert.Common;

public class ControlGun : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _StopTransition;

  public ControlGun() {
    }
    
    public virtual Invert.StateMachine.StateTransition StopTransition {
        get {
            return this._StopTransition;
        }
        set {
            this._StopTransition = value;
        }
    }
    
    public override string Name {
        get {
            return "ControlGun";
        }
    }

    private void StopTransitionTransition() {
        this.Transition(this.StopTransition);
    }
}
