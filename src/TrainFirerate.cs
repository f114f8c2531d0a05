using Invert.StateMachine;
using Invert.Common;

public class TrainFirerate : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoDamage;

    private Invert.StateMachine.StateTransition _GoSpecial;

    private Invert.StateMachine.StateTransition _GoReload;

    private Invert.StateMachine.StateTransition _GoClip;

  public TrainFirerate() {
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
    
    public override string Name {
        get {
            return "TrainFirerate";
        }
    }

    private void GoDamageTransition() {
        this.Transition(this.GoDamage);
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
}
