using Invert.StateMachine;
using Invert.Common;

public class TrainDamage : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoSpecial;
    
    private Invert.StateMachine.StateTransition _GoReload;
    
    private Invert.StateMachine.StateTransition _GoClip;
    
    private Invert.StateMachine.StateTransition _GoFirerate;

  public TrainDamage() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoSpecial {
        get {
            return this._GoSpecial;
        }
        set {
            this._GoSpecial = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoReload {
        get {
            return this._GoReload;
        }
        set {
            this._GoReload = value;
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
            return "TrainDamage";
        }
    }

    private void GoSpecialTransition() {
        this.Transition(this.GoSpecial);
    }

    private void GoReloadTransition() {
        this.Transition(this.GoReload);
    }

    private void GoClipTransition() {
        this.Transition(this.GoClip);
    }

    private void GoFirerateTransition() {
        this.Transition(this.GoFirerate);
    }
}
