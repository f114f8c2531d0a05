/*
 * Describes one spawn wave: the ZombieName to create, a minimum and maximum interval, a start
 * delay, a ShouldCreateEnemy flag, an integer _id and a collection of EnemyViewModel entries.
 * WireCommands binds three commands that take no argument (CreateEnemy, PauseCreateEnemy and
 * ResumeCreateEnemy) to the controller's handlers of the same names. Write and Read persist the
 * six scalar values every time, and the enemy collection only when DeepSerialize is set. The
 * change handler sets ParentSpawnWave to this wave on each enemy added to the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

public class SpawnWaveViewModel : SpawnWaveViewModelBase
{
	/// <summary>
	/// This back-reference to the owning game view model is set only through the
	/// ParentPlaySystemGame setter. Write does not serialize it.
	/// </summary>
	private PlaySystemGameViewModel _ParentPlaySystemGame;
	public virtual P<string> ZombieNameProperty
	{
		get
		{
			return this._ZombieNameProperty;
		}
	}
	public virtual string ZombieName
	{
		get
		{
			return this._ZombieNameProperty.Value;
		}
		set
		{
			this._ZombieNameProperty.Value = value;
		}
	}
	public virtual P<float> IntervalMinProperty
	{
		get
		{
			return this._IntervalMinProperty;
		}
	}
	public virtual float IntervalMin
	{
		get
		{
			return this._IntervalMinProperty.Value;
		}
		set
		{
			this._IntervalMinProperty.Value = value;
		}
	}
	public virtual P<float> IntervalMaxProperty
	{
		get
		{
			return this._IntervalMaxProperty;
		}
	}
	public virtual float IntervalMax
	{
		get
		{
			return this._IntervalMaxProperty.Value;
		}
		set
		{
			this._IntervalMaxProperty.Value = value;
		}
	}
	public virtual P<float> StartDelayProperty
	{
		get
		{
			return this._StartDelayProperty;
		}
	}
	public virtual float StartDelay
	{
		get
		{
			return this._StartDelayProperty.Value;
		}
		set
		{
			this._StartDelayProperty.Value = value;
		}
	}
	public virtual P<bool> ShouldCreateEnemyProperty
	{
		get
		{
			return this._ShouldCreateEnemyProperty;
		}
	}
	public virtual bool ShouldCreateEnemy
	{
		get
		{
			return this._ShouldCreateEnemyProperty.Value;
		}
		set
		{
			this._ShouldCreateEnemyProperty.Value = value;
		}
	}
	/// <summary>
	/// This pair follows the same pattern as the other values. The property exposes the container
	/// field __idProperty, and the plain _id accessor reads and writes its Value.
	/// </summary>
	public virtual P<int> _idProperty
	{
		get
		{
			return this.__idProperty;
		}
	}
	public virtual int _id
	{
		get
		{
			return this.__idProperty.Value;
		}
		set
		{
			this.__idProperty.Value = value;
		}
	}
	public virtual ModelCollection<EnemyViewModel> Enemy
	{
		get
		{
			return this._EnemyProperty;
		}
	}
	public virtual CommandWithSender<SpawnWaveViewModel> CreateEnemy
	{
		get
		{
			return this._CreateEnemy;
		}
		set
		{
			this._CreateEnemy = value;
		}
	}
	public virtual CommandWithSender<SpawnWaveViewModel> PauseCreateEnemy
	{
		get
		{
			return this._PauseCreateEnemy;
		}
		set
		{
			this._PauseCreateEnemy = value;
		}
	}
	public virtual CommandWithSender<SpawnWaveViewModel> ResumeCreateEnemy
	{
		get
		{
			return this._ResumeCreateEnemy;
		}
		set
		{
			this._ResumeCreateEnemy = value;
		}
	}
	public virtual PlaySystemGameViewModel ParentPlaySystemGame
	{
		get
		{
			return this._ParentPlaySystemGame;
		}
		set
		{
			this._ParentPlaySystemGame = value;
		}
	}
	public SpawnWaveViewModel(SpawnWaveControllerBase controller, bool initialize = true) : base(controller, initialize)
	{
	}
	public SpawnWaveViewModel()
	{
	}
	protected override void WireCommands(Controller controller)
	{
		// Each command is created with this wave as sender. If the controller is not a
		// SpawnWaveControllerBase, the as cast yields null and the first command creation throws.
		SpawnWaveControllerBase spawnWaveControllerBase = controller as SpawnWaveControllerBase;
		this.CreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveControllerBase.CreateEnemy);
		this.PauseCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveControllerBase.PauseCreateEnemy);
		this.ResumeCreateEnemy = new CommandWithSender<SpawnWaveViewModel>(this, spawnWaveControllerBase.ResumeCreateEnemy);
	}
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		// The scalars are written under the same keys that Read uses below. String, float, bool
		// and int values each go through the matching typed serializer call.
		stream.SerializeString("ZombieName", this.ZombieName);
		stream.SerializeFloat("IntervalMin", this.IntervalMin);
		stream.SerializeFloat("IntervalMax", this.IntervalMax);
		stream.SerializeFloat("StartDelay", this.StartDelay);
		stream.SerializeBool("ShouldCreateEnemy", this.ShouldCreateEnemy);
		stream.SerializeInt("_id", this._id);
		if (stream.DeepSerialize)
		{
			stream.SerializeArray<EnemyViewModel>("Enemy", this.Enemy);
		}
	}
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		this.ZombieName = stream.DeserializeString("ZombieName");
		this.IntervalMin = stream.DeserializeFloat("IntervalMin");
		this.IntervalMax = stream.DeserializeFloat("IntervalMax");
		this.StartDelay = stream.DeserializeFloat("StartDelay");
		this.ShouldCreateEnemy = stream.DeserializeBool("ShouldCreateEnemy");
		// _id is restored with the other scalars, so a read with DeepSerialize off still brings
		// back _id while leaving the enemies untouched.
		this._id = stream.DeserializeInt("_id");
		if (stream.DeepSerialize)
		{
			// The enemy list is cleared before AddRange, so the stream's enemies replace what was
			// there rather than extend it. For example, five enemies before and two in the stream
			// leave two.
			this.Enemy.Clear();
			this.Enemy.AddRange(stream.DeserializeObjectArray<EnemyViewModel>("Enemy"));
		}
	}
	public override void Unbind()
	{
		base.Unbind();
		// Once the handler is removed, enemies added after Unbind no longer get ParentSpawnWave
		// set to this wave.
		this._EnemyProperty.CollectionChanged -= this.EnemyCollectionChanged;
	}
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(this._ZombieNameProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this._IntervalMinProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this._IntervalMaxProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this._StartDelayProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this._ShouldCreateEnemyProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this.__idProperty, false, false, false, false));
		// Only the enemy collection is registered with its first two flags set; the six scalars
		// use flags that are all false.
		list.Add(new ViewModelPropertyInfo(this._EnemyProperty, true, true, false, false));
	}
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// All three commands take no argument, so each one is listed with a ParameterType of void.
		list.Add(new ViewModelCommandInfo("CreateEnemy", this.CreateEnemy)
		{
			ParameterType = typeof(void)
		});
		list.Add(new ViewModelCommandInfo("PauseCreateEnemy", this.PauseCreateEnemy)
		{
			ParameterType = typeof(void)
		});
		list.Add(new ViewModelCommandInfo("ResumeCreateEnemy", this.ResumeCreateEnemy)
		{
			ParameterType = typeof(void)
		});
	}
	protected override void EnemyCollectionChanged(NotifyCollectionChangedEventArgs args)
	{
		// NewItems is null for removals and resets. Entries that are not EnemyViewModel are skipped
		// by OfType.
		if (args.NewItems == null) return;
		using (IEnumerator<EnemyViewModel> enumerator = args.NewItems.OfType<EnemyViewModel>().GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.ParentSpawnWave = this;
			}
		}
	}
}
