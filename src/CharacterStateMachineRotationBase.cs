using System.Collections.Generic;
using Invert.StateMachine;
using Invert.Common;

public class CharacterStateMachineRotationBase : Invert.StateMachine.StateMachine {
    
    private Invert.StateMachine.StateMachineTrigger _GoRotaion;
    
    private Invert.StateMachine.StateMachineTrigger _GoRecalculator;
    
    private Rotation _Rotation;
    
    private Recaculator _Recaculator;
    
    public CharacterStateMachineRotationBase(ViewModel vm, string propertyName) : 
            base(vm, propertyName) {
    }
    
    public virtual Invert.StateMachine.StateMachineTrigger GoRotaion {
        get {
            if ((this._GoRotaion == null)) {
                this._GoRotaion = new Invert.StateMachine.StateMachineTrigger(this, "GoRotaion");
            }
            return this._GoRotaion;
        }
    }
    
    public virtual Invert.StateMachine.StateMachineTrigger GoRecalculator {
        get {
            if ((this._GoRecalculator == null)) {
                this._GoRecalculator = new Invert.StateMachine.StateMachineTrigger(this, "GoRecalculator");
            }
            return this._GoRecalculator;
        }
    }
    
    public override State StartState {
        get {
            return this.Recaculator;
        }
    }
    
    public virtual Rotation Rotation {
        get {
            if ((this._Rotation == null)) {
                this._Rotation = new Rotation();
            }
            return this._Rotation;
        }
    }
    
    public virtual Recaculator Recaculator {
        get {
            if ((this._Recaculator == null)) {
                this._Recaculator = new Recaculator();
            }
            return this._Recaculator;
        }
    }
    
    public override void Compose(System.Collections.Generic.List<Invert.StateMachine.State> states) {
        base.Compose(states);
        this.Rotation.StateMachine = this;
        this.Rotation.GoRecalculator = new Invert.StateMachine.StateTransition("GoRecalculator", this.Rotation, this.Recaculator);
        this.Rotation.AddTrigger(this.GoRecalculator, this.Rotation.GoRecalculator);
        states.Add(this.Rotation);
        this.Recaculator.StateMachine = this;
        this.Recaculator.GoRotaion = new Invert.StateMachine.StateTransition("GoRotaion", this.Recaculator, this.Rotation);
        this.Recaculator.AddTrigger(this.GoRotaion, this.Recaculator.GoRotaion);
        states.Add(this.Recaculator);
    }
}
