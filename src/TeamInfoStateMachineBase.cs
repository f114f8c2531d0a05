/*
 * Defines a three-state machine over red, purple and green character states that starts in the red
 * one. Triggers and states are created lazily on first access and cached, so every reference to
 * one of them in Compose yields one object. Compose links them: each state gets a transition to
 * each of the other two, and each trigger it can take is mapped on that state to its own
 * transition. The composed states are appended to the list handed to Compose.
 */
using Invert.StateMachine;

public class TeamInfoStateMachineBase : StateMachine
{
	/// <summary>
	/// Each trigger is held once per machine and shared by every state, and a state's AddTrigger
	/// call decides where that trigger leads from that state.
	/// </summary>
	private StateMachineTrigger _GoRed;

	private StateMachineTrigger _GoPurple;

	private StateMachineTrigger _GoGreen;

	private RedCharacter _RedCharacter;

	private PurpleCharacter _PurpleCharacter;

	private GreenCharacter _GreenCharacter;

	public TeamInfoStateMachineBase(ViewModel vm, string propertyName) : base(vm, propertyName)
	{
	}

	public virtual StateMachineTrigger GoRed
	{
		get
		{
			if ((this._GoRed == null))
			{
				this._GoRed = new StateMachineTrigger(this, "GoRed");
			}
			return this._GoRed;
		}
	}

	public virtual StateMachineTrigger GoPurple
	{
		get
		{
			if ((this._GoPurple == null))
			{
				this._GoPurple = new StateMachineTrigger(this, "GoPurple");
			}
			return this._GoPurple;
		}
	}

	public virtual StateMachineTrigger GoGreen
	{
		get
		{
			if ((this._GoGreen == null))
			{
				this._GoGreen = new StateMachineTrigger(this, "GoGreen");
			}
			return this._GoGreen;
		}
	}

	/// <summary>
	/// Returning the cached RedCharacter makes the start state the same instance that Compose wires
	/// up and adds to the list.
	/// </summary>
	public override State StartState
	{
		get
		{
			return this.RedCharacter;
		}
	}

	/// <summary>
	/// Cached so that the transition targets built in Compose and the state appended to the list
	/// are one and the same object.
	/// </summary>
	public virtual RedCharacter RedCharacter
	{
		get
		{
			if ((this._RedCharacter == null))
			{
				this._RedCharacter = new RedCharacter();
			}
			return this._RedCharacter;
		}
	}

	public virtual PurpleCharacter PurpleCharacter
	{
		get
		{
			if ((this._PurpleCharacter == null))
			{
				this._PurpleCharacter = new PurpleCharacter();
			}
			return this._PurpleCharacter;
		}
	}

	public virtual GreenCharacter GreenCharacter
	{
		get
		{
			if ((this._GreenCharacter == null))
			{
				this._GreenCharacter = new GreenCharacter();
			}
			return this._GreenCharacter;
		}
	}

	public override void Compose(System.Collections.Generic.List<State> states)
	{
		// Base composition runs first, then each state is wired in the same order: owning machine
		// set, transitions created, triggers mapped, state appended.
		base.Compose(states);
		this.RedCharacter.StateMachine = this;
		// Reading PurpleCharacter here creates it early through its lazy getter; the block below
		// then configures that same instance.
		this.RedCharacter.GoPurple = new StateTransition("GoPurple", this.RedCharacter, this.PurpleCharacter);
		this.RedCharacter.GoGreen = new StateTransition("GoGreen", this.RedCharacter, this.GreenCharacter);
		this.RedCharacter.AddTrigger(this.GoPurple, this.RedCharacter.GoPurple);
		this.RedCharacter.AddTrigger(this.GoGreen, this.RedCharacter.GoGreen);
		states.Add(this.RedCharacter);
		this.PurpleCharacter.StateMachine = this;
		// No state maps the trigger that names itself, so PurpleCharacter has no GoPurple entry,
		// and likewise red lacks GoRed and green lacks GoGreen.
		this.PurpleCharacter.GoRed = new StateTransition("GoRed", this.PurpleCharacter, this.RedCharacter);
		this.PurpleCharacter.GoGreen = new StateTransition("GoGreen", this.PurpleCharacter, this.GreenCharacter);
		this.PurpleCharacter.AddTrigger(this.GoRed, this.PurpleCharacter.GoRed);
		this.PurpleCharacter.AddTrigger(this.GoGreen, this.PurpleCharacter.GoGreen);
		states.Add(this.PurpleCharacter);
		this.GreenCharacter.StateMachine = this;
		this.GreenCharacter.GoRed = new StateTransition("GoRed", this.GreenCharacter, this.RedCharacter);
		this.GreenCharacter.GoPurple = new StateTransition("GoPurple", this.GreenCharacter, this.PurpleCharacter);
		this.GreenCharacter.AddTrigger(this.GoRed, this.GreenCharacter.GoRed);
		this.GreenCharacter.AddTrigger(this.GoPurple, this.GreenCharacter.GoPurple);
		states.Add(this.GreenCharacter);
	}
}
