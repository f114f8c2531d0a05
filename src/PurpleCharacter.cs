using Invert.StateMachine;
using Invert.Common;

public class PurpleCharacter : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoRed;
    
    private Invert.StateMachine.StateTransition _GoGreen;

  public PurpleCharacter() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoRed {
        get {
            return this._GoRed;
        }
        set {
            this._GoRed = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoGreen {
        get {
            return this._GoGreen;
        }
        set {
            this._GoGreen = value;
        }
    }
    
    public override string Name {
        get {
            return "PurpleCharacter";
        }
    }

    private void GoRedTransition() {
        this.Transition(this.GoRed);
    }

    private void GoGreenTransition() {
        this.Transition(this.GoGreen);
    }
}
