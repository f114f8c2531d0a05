using System.Collections.Generic;
using Invert.StateMachine;
using Invert.Common;

public class EnemyStateMachineCollisionBulletsBase : Invert.StateMachine.StateMachine {
    
    private Invert.StateMachine.StateMachineTrigger _WithRedBullet;
    
    private Invert.StateMachine.StateMachineTrigger _WithPurpleBullet;
    
    private Invert.StateMachine.StateMachineTrigger _WithGreenBullet;
    
    private RedBullet _RedBullet;
    
    private PurpleBullet _PurpleBullet;
    
    private GreenBullet _GreenBullet;
    
    public EnemyStateMachineCollisionBulletsBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName) {
    }
    
    public virtual Invert.StateMachine.StateMachineTrigger WithRedBullet {
        get {
            if ((this._WithRedBullet == null)) {
                this._WithRedBullet = new Invert.StateMachine.StateMachineTrigger(this, "WithRedBullet");
            }
            return this._WithRedBullet;
        }
    }
    
    public virtual Invert.StateMachine.StateMachineTrigger WithPurpleBullet {
        get {
            if ((this._WithPurpleBullet == null)) {
                this._WithPurpleBullet = new Invert.StateMachine.StateMachineTrigger(this, "WithPurpleBullet");
            }
            return this._WithPurpleBullet;
        }
    }
    
    public virtual Invert.StateMachine.StateMachineTrigger WithGreenBullet {
        get {
            if ((this._WithGreenBullet == null)) {
                this._WithGreenBullet = new Invert.StateMachine.StateMachineTrigger(this, "WithGreenBullet");
            }
            return this._WithGreenBullet;
        }
    }
    
    public override State StartState {
        get {
            return this.RedBullet;
        }
    }
    
    public virtual RedBullet RedBullet {
        get {
            if ((this._RedBullet == null)) {
                this._RedBullet = new RedBullet();
            }
            return this._RedBullet;
        }
    }
    
    public virtual PurpleBullet PurpleBullet {
        get {
            if ((this._PurpleBullet == null)) {
                this._PurpleBullet = new PurpleBullet();
            }
            return this._PurpleBullet;
        }
    }
    
    public virtual GreenBullet GreenBullet {
        get {
            if ((this._GreenBullet == null)) {
                this._GreenBullet = new GreenBullet();
            }
            return this._GreenBullet;
        }
    }
    
    public override void Compose(System.Collections.Generic.List<Invert.StateMachine.State> states) {
        base.Compose(states);
        this.RedBullet.StateMachine = this;
        this.RedBullet.WithPurpleBullet = new Invert.StateMachine.StateTransition("WithPurpleBullet", this.RedBullet, this.PurpleBullet);
        this.RedBullet.WithGreenBullet = new Invert.StateMachine.StateTransition("WithGreenBullet", this.RedBullet, this.GreenBullet);
        this.RedBullet.AddTrigger(this.WithPurpleBullet, this.RedBullet.WithPurpleBullet);
        this.RedBullet.AddTrigger(this.WithGreenBullet, this.RedBullet.WithGreenBullet);
        states.Add(this.RedBullet);
        this.PurpleBullet.StateMachine = this;
        this.PurpleBullet.WithRedBullet = new Invert.StateMachine.StateTransition("WithRedBullet", this.PurpleBullet, this.RedBullet);
        this.PurpleBullet.WithGreenBullet = new Invert.StateMachine.StateTransition("WithGreenBullet", this.PurpleBullet, this.GreenBullet);
        this.PurpleBullet.AddTrigger(this.WithRedBullet, this.PurpleBullet.WithRedBullet);
        this.PurpleBullet.AddTrigger(this.WithGreenBullet, this.PurpleBullet.WithGreenBullet);
        states.Add(this.PurpleBullet);
        this.GreenBullet.StateMachine = this;
        this.GreenBullet.WithRedBullet = new Invert.StateMachine.StateTransition("WithRedBullet", this.GreenBullet, this.RedBullet);
        this.GreenBullet.WithPurpleBullet = new Invert.StateMachine.StateTransition("WithPurpleBullet", this.GreenBullet, this.PurpleBullet);
        this.GreenBullet.AddTrigger(this.WithRedBullet, this.GreenBullet.WithRedBullet);
        this.GreenBullet.AddTrigger(this.WithPurpleBullet, this.GreenBullet.WithPurpleBullet);
        states.Add(this.GreenBullet);
    }
}
