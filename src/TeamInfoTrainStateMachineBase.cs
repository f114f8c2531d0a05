/*
 * Defines a five-state machine over damage, special, reload, clip and fire-rate training states
 * that starts in the damage state. The five triggers and five states are created lazily on first
 * access and cached, so every reference to one of them in Compose yields one object. Compose wires
 * a complete graph: each state gets a transition to each of the other four, twenty in all, and
 * maps the shared trigger for each target to that transition. States are appended to the caller's
 * list in a fixed order, damage first and fire rate last.
 */
using Invert.StateMachine;

public class TeamInfoTrainStateMachineBase : StateMachine
{
	/// <summary>
	/// One trigger per target state, shared by all five states; each state maps it to its own
	/// transition, so GoClip registered on TrainReload points at the TrainReload-to-TrainClip
	/// transition.
	/// </summary>
	private StateMachineTrigger _GoDamage;

	private StateMachineTrigger _GoSpecial;

	private StateMachineTrigger _GoReload;

	private StateMachineTrigger _GoClip;

	private StateMachineTrigger _GoFirerate;

	/// <summary>
	/// State fields stay null until their getter first runs; Compose reading the properties is
	/// enough to create any not yet built.
	/// </summary>
	private TrainDamage _TrainDamage;

	private TrainSpecial _TrainSpecial;

	private TrainReload _TrainReload;

	private TrainClip _TrainClip;

	private TrainFirerate _TrainFirerate;

	public TeamInfoTrainStateMachineBase(ViewModel vm, string propertyName) : base(vm, propertyName)
	{
	}

	/// <summary>
	/// Virtual, so a subclass override replaces the trigger that Compose registers on every state,
	/// since Compose reads it through this property.
	/// </summary>
	public virtual StateMachineTrigger GoDamage
	{
		get
		{
			if ((this._GoDamage == null))
			{
				this._GoDamage = new StateMachineTrigger(this, "GoDamage");
			}
			return this._GoDamage;
		}
	}

	public virtual StateMachineTrigger GoSpecial
	{
		get
		{
			if ((this._GoSpecial == null))
			{
				this._GoSpecial = new StateMachineTrigger(this, "GoSpecial");
			}
			return this._GoSpecial;
		}
	}

	public virtual StateMachineTrigger GoReload
	{
		get
		{
			if ((this._GoReload == null))
			{
				this._GoReload = new StateMachineTrigger(this, "GoReload");
			}
			return this._GoReload;
		}
	}

	public virtual StateMachineTrigger GoClip
	{
		get
		{
			if ((this._GoClip == null))
			{
				this._GoClip = new StateMachineTrigger(this, "GoClip");
			}
			return this._GoClip;
		}
	}

	public virtual StateMachineTrigger GoFirerate
	{
		get
		{
			if ((this._GoFirerate == null))
			{
				this._GoFirerate = new StateMachineTrigger(this, "GoFirerate");
			}
			return this._GoFirerate;
		}
	}

	/// <summary>
	/// TrainDamage is where the machine begins, and it is also the first state Compose appends.
	/// </summary>
	public override State StartState
	{
		get
		{
			return this.TrainDamage;
		}
	}

	/// <summary>
	/// Lazy and cached: the state built here is the one that transitions point to and the one added
	/// to the list.
	/// </summary>
	public virtual TrainDamage TrainDamage
	{
		get
		{
			if ((this._TrainDamage == null))
			{
				this._TrainDamage = new TrainDamage();
			}
			return this._TrainDamage;
		}
	}

	public virtual TrainSpecial TrainSpecial
	{
		get
		{
			if ((this._TrainSpecial == null))
			{
				this._TrainSpecial = new TrainSpecial();
			}
			return this._TrainSpecial;
		}
	}

	public virtual TrainReload TrainReload
	{
		get
		{
			if ((this._TrainReload == null))
			{
				this._TrainReload = new TrainReload();
			}
			return this._TrainReload;
		}
	}

	public virtual TrainClip TrainClip
	{
		get
		{
			if ((this._TrainClip == null))
			{
				this._TrainClip = new TrainClip();
			}
			return this._TrainClip;
		}
	}

	public virtual TrainFirerate TrainFirerate
	{
		get
		{
			if ((this._TrainFirerate == null))
			{
				this._TrainFirerate = new TrainFirerate();
			}
			return this._TrainFirerate;
		}
	}

	public override void Compose(System.Collections.Generic.List<State> states)
	{
		// Base composition runs before the states are wired; each of the five blocks below then
		// sets the owning machine, creates one transition per other state, maps each trigger to
		// its transition and appends the state.
		base.Compose(states);
		this.TrainDamage.StateMachine = this;
		// Targets such as TrainSpecial are created here through their getters before their own
		// block configures them; caching keeps them the same instances.
		this.TrainDamage.GoSpecial = new StateTransition("GoSpecial", this.TrainDamage, this.TrainSpecial);
		this.TrainDamage.GoReload = new StateTransition("GoReload", this.TrainDamage, this.TrainReload);
		this.TrainDamage.GoClip = new StateTransition("GoClip", this.TrainDamage, this.TrainClip);
		this.TrainDamage.GoFirerate = new StateTransition("GoFirerate", this.TrainDamage, this.TrainFirerate);
		// Triggers are mapped only after all four transitions exist, because each call passes the
		// transition assigned just above.
		this.TrainDamage.AddTrigger(this.GoSpecial, this.TrainDamage.GoSpecial);
		this.TrainDamage.AddTrigger(this.GoReload, this.TrainDamage.GoReload);
		this.TrainDamage.AddTrigger(this.GoClip, this.TrainDamage.GoClip);
		this.TrainDamage.AddTrigger(this.GoFirerate, this.TrainDamage.GoFirerate);
		states.Add(this.TrainDamage);
		this.TrainSpecial.StateMachine = this;
		// TrainSpecial gets no GoSpecial transition or trigger entry; each state leaves out the
		// trigger that names itself.
		this.TrainSpecial.GoDamage = new StateTransition("GoDamage", this.TrainSpecial, this.TrainDamage);
		this.TrainSpecial.GoReload = new StateTransition("GoReload", this.TrainSpecial, this.TrainReload);
		this.TrainSpecial.GoClip = new StateTransition("GoClip", this.TrainSpecial, this.TrainClip);
		this.TrainSpecial.GoFirerate = new StateTransition("GoFirerate", this.TrainSpecial, this.TrainFirerate);
		this.TrainSpecial.AddTrigger(this.GoDamage, this.TrainSpecial.GoDamage);
		this.TrainSpecial.AddTrigger(this.GoReload, this.TrainSpecial.GoReload);
		this.TrainSpecial.AddTrigger(this.GoClip, this.TrainSpecial.GoClip);
		this.TrainSpecial.AddTrigger(this.GoFirerate, this.TrainSpecial.GoFirerate);
		states.Add(this.TrainSpecial);
		// Adding a state requires a new block like this plus a transition and trigger in every
		// existing block to keep every state reachable from every other.
		this.TrainReload.StateMachine = this;
		this.TrainReload.GoDamage = new StateTransition("GoDamage", this.TrainReload, this.TrainDamage);
		this.TrainReload.GoSpecial = new StateTransition("GoSpecial", this.TrainReload, this.TrainSpecial);
		this.TrainReload.GoClip = new StateTransition("GoClip", this.TrainReload, this.TrainClip);
		this.TrainReload.GoFirerate = new StateTransition("GoFirerate", this.TrainReload, this.TrainFirerate);
		this.TrainReload.AddTrigger(this.GoDamage, this.TrainReload.GoDamage);
		this.TrainReload.AddTrigger(this.GoSpecial, this.TrainReload.GoSpecial);
		this.TrainReload.AddTrigger(this.GoClip, this.TrainReload.GoClip);
		this.TrainReload.AddTrigger(this.GoFirerate, this.TrainReload.GoFirerate);
		states.Add(this.TrainReload);
		this.TrainClip.StateMachine = this;
		this.TrainClip.GoDamage = new StateTransition("GoDamage", this.TrainClip, this.TrainDamage);
		this.TrainClip.GoSpecial = new StateTransition("GoSpecial", this.TrainClip, this.TrainSpecial);
		this.TrainClip.GoReload = new StateTransition("GoReload", this.TrainClip, this.TrainReload);
		this.TrainClip.GoFirerate = new StateTransition("GoFirerate", this.TrainClip, this.TrainFirerate);
		this.TrainClip.AddTrigger(this.GoDamage, this.TrainClip.GoDamage);
		this.TrainClip.AddTrigger(this.GoSpecial, this.TrainClip.GoSpecial);
		this.TrainClip.AddTrigger(this.GoReload, this.TrainClip.GoReload);
		this.TrainClip.AddTrigger(this.GoFirerate, this.TrainClip.GoFirerate);
		states.Add(this.TrainClip);
		// With this last block done, all twenty transitions exist and the list holds five states
		// in the order damage, special, reload, clip, fire rate.
		this.TrainFirerate.StateMachine = this;
		this.TrainFirerate.GoDamage = new StateTransition("GoDamage", this.TrainFirerate, this.TrainDamage);
		this.TrainFirerate.GoSpecial = new StateTransition("GoSpecial", this.TrainFirerate, this.TrainSpecial);
		this.TrainFirerate.GoReload = new StateTransition("GoReload", this.TrainFirerate, this.TrainReload);
		this.TrainFirerate.GoClip = new StateTransition("GoClip", this.TrainFirerate, this.TrainClip);
		this.TrainFirerate.AddTrigger(this.GoDamage, this.TrainFirerate.GoDamage);
		this.TrainFirerate.AddTrigger(this.GoSpecial, this.TrainFirerate.GoSpecial);
		this.TrainFirerate.AddTrigger(this.GoReload, this.TrainFirerate.GoReload);
		this.TrainFirerate.AddTrigger(this.GoClip, this.TrainFirerate.GoClip);
		states.Add(this.TrainFirerate);
	}
}
