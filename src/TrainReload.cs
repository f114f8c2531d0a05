using Invert.StateMachine;
using Invert.Common;

public class TrainReload : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoDamage;
    
    private Invert.StateMachine.StateTransition _GoSpecial;
    
    private Invert.StateMachine.StateTransition _GoClip;
    
    private Invert.StateMachine.StateTransition _GoFirerate;

  public TrainReload() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoDamage {
        get {
            return this._GoDamage;
        }
        set {
            this._GoDamage = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoSpecial {
        get {
            return this._GoSpecial;
        }
        set {
            this._GoSpecial = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoClip {
        get {
            return this._GoClip;
        }
        set {
            this._GoClip = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoFirerate {
        get {
            return this._GoFirerate;
        }
        set {
            this._GoFirerate = value;
        }
    }
    
    public override string Name {
        get {
            return "TrainReload";
        }
    }

    private void GoDamageTransition() {
        this.Transition(this.GoDamage);
    }

    private void GoSpecialTransition() {
        this.Transition(this.GoSpecial);
    }

    private void GoClipTransition() {
        this.Transition(this.GoClip);
    }

    private void GoFirerateTransition() {
        this.Transition(this.GoFirerate);
    }
}
