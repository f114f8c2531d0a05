using Invert.StateMachine;
using Invert.Common;

public class RedCharacter : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoPurple;
    
    private Invert.StateMachine.StateTransition _GoGreen;

  public RedCharacter() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoPurple {
        get {
            return this._GoPurple;
        }
        set {
            this._GoPurple = value;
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
            return "RedCharacter";
        }
    }

    private void GoPurpleTransition() {
        this.Transition(this.GoPurple);
    }

    private void GoGreenTransition() {
        this.Transition(this.GoGreen);
    }
}
