/*
 * Builds a two-state machine that starts in Stop and switches between Stop and ControlGun. Both
 * triggers and both states are created on first read and then reused, so StartState and Compose
 * work on the same Stop and ControlGun objects. Compose gives each state one named transition to
 * the other state. It then maps the matching trigger on the source state only.
 */
using System.Collections.Generic;
using Invert.StateMachine;

public class CharacterStateMachineBase : Invert.StateMachine.StateMachine
{
  private StateMachineTrigger _ControlGunTransition;

  public CharacterStateMachineBase (ViewModel vm, string propertyName) : 
      base(vm, propertyName)
  {
    
  }
  public virtual StateMachineTrigger ControlGunTransition
  {
    get{ if (_ControlGunTransition == null) _ControlGunTransition = new StateMachineTrigger(this, "ControlGunTransition"); return _ControlGunTransition; }
  }private StateMachineTrigger _StopTransition;

  public virtual StateMachineTrigger StopTransition
  {
    get{ if (_StopTransition == null) _StopTransition = new StateMachineTrigger(this, "StopTransition"); return _StopTransition; }
  }
  
  public override State StartState
  {
    get
    {
      return Stop;
    }
  }

  	private ControlGun _ControlGun;

  	public virtual ControlGun ControlGun
  	{
  	  get{ if (_ControlGun == null) _ControlGun = new ControlGun(); return _ControlGun; }
  	}

  	private Stop _Stop;

  	public virtual Stop Stop
  	{
  	  get{ if (_Stop == null) _Stop = new Stop(); return _Stop; }
  	}
  
  public override void Compose (List<State> states)
  {
    base.Compose(states);

    // ControlGun
    ControlGun.StateMachine = this;
    // StopTransition is mapped on ControlGun and leads back to Stop. ControlGunTransition is
    // mapped only on Stop, further down.
    ControlGun.StopTransition = new StateTransition("StopTransition", ControlGun, Stop);
    ControlGun.AddTrigger(StopTransition, ControlGun.StopTransition);
    
    states.Add(ControlGun);
	// Stop
	Stop.StateMachine = this;
	Stop.ControlGunTransition = new StateTransition("ControlGunTransition", Stop, ControlGun);
	Stop.AddTrigger(ControlGunTransition, Stop.ControlGunTransition);
	
	states.Add(Stop);
	}
}
