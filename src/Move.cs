using Invert.StateMachine;
using Invert.Common;

public class Move : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoHit;

  public Move() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoHit {
        get {
            return this._GoHit;
        }
        set {
            this._GoHit = value;
        }
    }
    
    public override string Name {
        get {
            return "Move";
        }
    }

    private void GoHitTransition() {
        this.Transition(this.GoHit);
    }
}
