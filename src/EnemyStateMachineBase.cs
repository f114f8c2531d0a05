/*
 * Builds a two-state enemy machine that starts in Move and alternates between Move and Hit.
 * Triggers and states are created lazily and reused, so StartState and Compose share the same
 * instances. Compose gives each state one transition to the other: GoHit is mapped on Move, and
 * GoMove is mapped on Hit.
 */
using System.Collections.Generic;
using Invert.StateMachine;

public class EnemyStateMachineBase : Invert.StateMachine.StateMachine
{
  private StateMachineTrigger _GoMove;

  public EnemyStateMachineBase (ViewModel vm, string propertyName) : 
      base(vm, propertyName)
  {
    
  }
  public virtual StateMachineTrigger GoMove
  {
    get{ if (_GoMove == null) _GoMove = new StateMachineTrigger(this, "GoMove"); return _GoMove; }
  }private StateMachineTrigger _GoHit;

  public virtual StateMachineTrigger GoHit
  {
    get{ if (_GoHit == null) _GoHit = new StateMachineTrigger(this, "GoHit"); return _GoHit; }
  }
  
  public override State StartState
  {
    get
    {
      return Move;
    }
  }

  	private Move _Move;

  	public virtual Move Move
  	{
  	  get{ if (_Move == null) _Move = new Move(); return _Move; }
  	}

  	private Hit _Hit;

  	public virtual Hit Hit
  	{
  	  get{ if (_Hit == null) _Hit = new Hit(); return _Hit; }
  	}
  
  public override void Compose (List<State> states)
  {
    base.Compose(states);

    // Move
    Move.StateMachine = this;
    Move.GoHit = new StateTransition("GoHit", Move, Hit);
    Move.AddTrigger(GoHit, Move.GoHit);
    
    states.Add(Move);
	// Hit
	Hit.StateMachine = this;
	// Hit returns to Move through GoMove, which closes the loop Move to Hit to Move.
	Hit.GoMove = new StateTransition("GoMove", Hit, Move);
	Hit.AddTrigger(GoMove, Hit.GoMove);
	
	states.Add(Hit);
	}
}
