using Invert.StateMachine;
using Invert.Common;

public class Hit : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoMove;

  public Hit() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoMove {
        get {
            return this._GoMove;
        }
        set {
            this._GoMove = value;
        }
    }
    
    public override string Name {
        get {
            return "Hit";
        }
    }

    private void GoMoveTransition() {
        this.Transition(this.GoMove);
    }
}
