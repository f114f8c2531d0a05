using Invert.StateMachine;
using Invert.Common;

public class GreenCharacter : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoRed;
    
    private Invert.StateMachine.StateTransition _GoPurple;

  public GreenCharacter() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoRed {
        get {
            return this._GoRed;
        }
        set {
            this._GoRed = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoPurple {
        get {
            return this._GoPurple;
        }
        set {
            this._GoPurple = value;
        }
    }
    
    public override string Name {
        get {
            return "GreenCharacter";
        }
    }

    private void GoRedTransition() {
        this.Transition(this.GoRed);
    }

    private void GoPurpleTransition() {
        this.Transition(this.GoPurple);
    }
}
