using Invert.StateMachine;
using Invert.Common;

public class PlayIncreaseCritChange : Invert.StateMachine.State {
    
    private Invert.StateMachine.StateTransition _GoStateReward;
    
    private Invert.StateMachine.StateTransition _GoIncreaseBaseHP;
    
    private Invert.StateMachine.StateTransition _GoBombAOE;
    
    private Invert.StateMachine.StateTransition _GoBombDamage;
    
    private Invert.StateMachine.StateTransition _GoBombCooldown;
    
    private Invert.StateMachine.StateTransition _GoBombMiniStun;
    
    private Invert.StateMachine.StateTransition _GoRocketAOE;
    
    private Invert.StateMachine.StateTransition _GoRocketDouble;
    
    private Invert.StateMachine.StateTransition _GoStopTimeFirtDuration;
    
    private Invert.StateMachine.StateTransition _GoStopTimeFirtCooldown;
    
    private Invert.StateMachine.StateTransition _GoStopTimeSecondDuration;
    
    private Invert.StateMachine.StateTransition _GoStopTimeSecondCooldown;
    
    private Invert.StateMachine.StateTransition _GoRocketDamage;
    
    private Invert.StateMachine.StateTransition _GoRocketCooldown;
    
    private Invert.StateMachine.StateTransition _GoMoneyDropAmount;
    
    private Invert.StateMachine.StateTransition _GoSprint;
    
    private Invert.StateMachine.StateTransition _GoVanguard;
    
    private Invert.StateMachine.StateTransition _GoCaptain;
    
    private Invert.StateMachine.StateTransition _GoComeToUs;

  public PlayIncreaseCritChange() {
    }
    
    public virtual Invert.StateMachine.StateTransition GoStateReward {
        get {
            return this._GoStateReward;
        }
        set {
            this._GoStateReward = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoIncreaseBaseHP {
        get {
            return this._GoIncreaseBaseHP;
        }
        set {
            this._GoIncreaseBaseHP = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoBombAOE {
        get {
            return this._GoBombAOE;
        }
        set {
            this._GoBombAOE = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoBombDamage {
        get {
            return this._GoBombDamage;
        }
        set {
            this._GoBombDamage = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoBombCooldown {
        get {
            return this._GoBombCooldown;
        }
        set {
            this._GoBombCooldown = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoBombMiniStun {
        get {
            return this._GoBombMiniStun;
        }
        set {
            this._GoBombMiniStun = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoRocketAOE {
        get {
            return this._GoRocketAOE;
        }
        set {
            this._GoRocketAOE = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoRocketDouble {
        get {
            return this._GoRocketDouble;
        }
        set {
            this._GoRocketDouble = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoStopTimeFirtDuration {
        get {
            return this._GoStopTimeFirtDuration;
        }
        set {
            this._GoStopTimeFirtDuration = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoStopTimeFirtCooldown {
        get {
            return this._GoStopTimeFirtCooldown;
        }
        set {
            this._GoStopTimeFirtCooldown = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoStopTimeSecondDuration {
        get {
            return this._GoStopTimeSecondDuration;
        }
        set {
            this._GoStopTimeSecondDuration = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoStopTimeSecondCooldown {
        get {
            return this._GoStopTimeSecondCooldown;
        }
        set {
            this._GoStopTimeSecondCooldown = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoRocketDamage {
        get {
            return this._GoRocketDamage;
        }
        set {
            this._GoRocketDamage = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoRocketCooldown {
        get {
            return this._GoRocketCooldown;
        }
        set {
            this._GoRocketCooldown = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoMoneyDropAmount {
        get {
            return this._GoMoneyDropAmount;
        }
        set {
            this._GoMoneyDropAmount = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoSprint {
        get {
            return this._GoSprint;
        }
        set {
            this._GoSprint = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoVanguard {
        get {
            return this._GoVanguard;
        }
        set {
            this._GoVanguard = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoCaptain {
        get {
            return this._GoCaptain;
        }
        set {
            this._GoCaptain = value;
        }
    }
    
    public virtual Invert.StateMachine.StateTransition GoComeToUs {
        get {
            return this._GoComeToUs;
        }
        set {
            this._GoComeToUs = value;
        }
    }
    
    public override string Name {
        get {
            return "PlayIncreaseCritChange";
        }
    }

    private void GoStateRewardTransition() {
        this.Transition(this.GoStateReward);
    }

    private void GoIncreaseBaseHPTransition() {
        this.Transition(this.GoIncreaseBaseHP);
    }

    private void GoBombAOETransition() {
        this.Transition(this.GoBombAOE);
    }

    private void GoBombDamageTransition() {
        this.Transition(this.GoBombDamage);
    }

    private void GoBombCooldownTransition() {
        this.Transition(this.GoBombCooldown);
    }

    private void GoBombMiniStunTransition() {
        this.Transition(this.GoBombMiniStun);
    }

    private void GoRocketAOETransition() {
        this.Transition(this.GoRocketAOE);
    }

    private void GoRocketDoubleTransition() {
        this.Transition(this.GoRocketDouble);
    }

    private void GoStopTimeFirtDurationTransition() {
        this.Transition(this.GoStopTimeFirtDuration);
    }

    private void GoStopTimeFirtCooldownTransition() {
        this.Transition(this.GoStopTimeFirtCooldown);
    }

    private void GoStopTimeSecondDurationTransition() {
        this.Transition(this.GoStopTimeSecondDuration);
    }

    private void GoStopTimeSecondCooldownTransition() {
        this.Transition(this.GoStopTimeSecondCooldown);
    }

    private void GoRocketDamageTransition() {
        this.Transition(this.GoRocketDamage);
    }

    private void GoRocketCooldownTransition() {
        this.Transition(this.GoRocketCooldown);
    }

    private void GoMoneyDropAmountTransition() {
        this.Transition(this.GoMoneyDropAmount);
    }

    private void GoSprintTransition() {
        this.Transition(this.GoSprint);
    }

    private void GoVanguardTransition() {
        this.Transition(this.GoVanguard);
    }

    private void GoCaptainTransition() {
        this.Transition(this.GoCaptain);
    }

    private void GoComeToUsTransition() {
        this.Transition(this.GoComeToUs);
    }
}
