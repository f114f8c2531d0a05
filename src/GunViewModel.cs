/*
 * Exposes a gun's state to bindings and to serialization. Eleven values (fire rate, clip size,
 * reload timing, bullets remaining and several flags) each live in a P<> holder inherited from
 * GunViewModelBase, and a plain property forwards reads and writes to that holder's Value.
 * WireCommands builds the six commands from a GunControllerBase. FillProperties and FillCommands
 * register those same holders and commands for lookup by name, and Write and Read persist the
 * eleven values under fixed string keys. The two parent references sit outside this machinery and
 * are only stored.
 */
using System.Collections.Generic;

public class GunViewModel : GunViewModelBase
{
	/// <summary>
	/// This is a plain field, not a P&lt;&gt; holder, so it is neither registered in FillProperties
	/// nor written by Write, and a Read leaves it unchanged. The same holds for
	/// _ParentAutoCharacter below.
	/// </summary>
	private CharacterViewModel _ParentCharacter;
	private AutoCharacterViewModel _ParentAutoCharacter;
	
	/// <summary>
	/// Initializes a new instance of the <see cref="GunViewModel"/> class.
	/// </summary>
	/// <param name="controller">Optional controller used to initialize the ViewModel</param>
	/// <param name="initialize">If true, the ViewModel is initialized after its construction</param>
	public GunViewModel(GunControllerBase controller, bool initialize = true) : base(controller, initialize) { }
	

	/// <summary>
	/// Initializes a new instance of the <see cref="GunViewModel"/> class.
	/// </summary>
	public GunViewModel() { }
  
	
	/// <summary>
	/// Returns the holder itself, for code that binds to it. FireRate below reads and writes the
	/// same holder's Value, so both routes see one value.
	/// </summary>
	public virtual P<float> FireRateProperty 
	{
		get { return _FireRateProperty; }
	}
	public virtual float FireRate 
	{
		get { return _FireRateProperty.Value; }
		set { _FireRateProperty.Value = value; }
	}
	public virtual P<int> ClipSizeProperty 
	{
		get { return _ClipSizeProperty; }
	}
	/// <summary>
	/// Nothing here checks the range, so zero or negative clip sizes are stored as given.
	/// </summary>
	public virtual int ClipSize 
	{
		get { return _ClipSizeProperty.Value; }
		set { _ClipSizeProperty.Value = value; }
	}
	public virtual P<float> TimeReloadProperty 
	{
		get { return _TimeReloadProperty; }
	}
	public virtual float TimeReload 
	{
		get { return _TimeReloadProperty.Value; }
		set { _TimeReloadProperty.Value = value; }
	}
	public virtual P<bool> ShouldFireProperty 
	{
		get { return _ShouldFireProperty; }
	}
	public virtual bool ShouldFire 
	{
		get { return _ShouldFireProperty.Value; }
		set { _ShouldFireProperty.Value = value; }
	}
	public virtual P<int> BulletsRemainingProperty 
	{
		get { return _BulletsRemainingProperty; }
	}
	/// <summary>
	/// Nothing in this class keeps BulletsRemaining between 0 and ClipSize; the two values are
	/// stored independently.
	/// </summary>
	public virtual int BulletsRemaining 
	{
		get { return _BulletsRemainingProperty.Value; }
		set { _BulletsRemainingProperty.Value = value; }
	}
	public virtual P<float> TimeReloadRemainingProperty 
	{
		get { return _TimeReloadRemainingProperty; }
	}
	public virtual float TimeReloadRemaining 
	{
		get { return _TimeReloadRemainingProperty.Value; }
		set { _TimeReloadRemainingProperty.Value = value; }
	}
	public virtual P<bool> FireTimeOutElapsedProperty 
	{
		get { return _FireTimeOutElapsedProperty; }
	}
	public virtual bool FireTimeOutElapsed 
	{
		get { return _FireTimeOutElapsedProperty.Value; }
		set { _FireTimeOutElapsedProperty.Value = value; }
	}
	public virtual P<bool> TimeReloadOutElapsedProperty 
	{
		get { return _TimeReloadOutElapsedProperty; }
	}
	public virtual bool TimeReloadOutElapsed 
	{
		get { return _TimeReloadOutElapsedProperty.Value; }
		set { _TimeReloadOutElapsedProperty.Value = value; }
	}
	public virtual P<bool> ReloadStateProperty 
	{
		get { return _ReloadStateProperty; }
	}
	public virtual bool ReloadState 
	{
		get { return _ReloadStateProperty.Value; }
		set { _ReloadStateProperty.Value = value; }
	}
	public virtual P<bool> FireStateProperty 
	{
		get { return _FireStateProperty; }
	}
	public virtual bool FireState 
	{
		get { return _FireStateProperty.Value; }
		set { _FireStateProperty.Value = value; }
	}
	public virtual P<bool> InstantiatePrefabProperty 
	{
		get { return _InstantiatePrefabProperty; }
	}
	public virtual bool InstantiatePrefab 
	{
		get { return _InstantiatePrefabProperty.Value; }
		set { _InstantiatePrefabProperty.Value = value; }
	}

	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSender<GunViewModel> Fire 
	{
		// This is settable so WireCommands can assign it. Any command set before WireCommands runs
		// is overwritten there, because every assignment in that method is unconditional.
		get { return _Fire; }
		set { _Fire = value; }
	}
	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSender<GunViewModel> Reload 
	{
		get { return _Reload; }
		set { _Reload = value; }
	}
	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateFirerate 
	{
		// The float type here must agree with the typeof(float) that FillCommands registers for
		// this command, or lookups by ParameterType would describe the wrong argument.
		get { return _UpdateFirerate; }
		set { _UpdateFirerate = value; }
	}
	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateClip 
	{
		get { return _UpdateClip; }
		set { _UpdateClip = value; }
	}
	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSenderAndArgument<GunViewModel, float> UpdateTImeReload 
	{
		get { return _UpdateTImeReload; }
		set { _UpdateTImeReload = value; }
	}
	
	// Command UI.Command to call when sending messages to any GunController
	public virtual CommandWithSenderAndArgument<GunViewModel, int> UpdateBulletsRemaining 
	{
		get { return _UpdateBulletsRemaining; }
		set { _UpdateBulletsRemaining = value; }
	}
	public virtual CharacterViewModel ParentCharacter 
	{
		get { return _ParentCharacter; }
		// The setter only stores the reference. Unlike the child setters in MapMenuViewModel, it
		// sets no back-link on the assigned object.
		set 
		{
			_ParentCharacter = value; 
		}
	}
	public virtual AutoCharacterViewModel ParentAutoCharacter 
	{
		get { return _ParentAutoCharacter; }
		set 
		{
			_ParentAutoCharacter = value; 
		}
	}
	
	
	// Wires the commands of this ViewModel with those of the controller
	protected override void WireCommands(Controller controller) 
	{
		// The controller must be a GunControllerBase. For any other type, `as` yields null and
		// reading gunController.Fire on the next line throws NullReferenceException.
		var gunController = controller as GunControllerBase;

		// Each command is built from this view model as sender and the controller's method of the
		// same name. Adding a command means adding a controller method, a line here and an entry
		// in FillCommands.
		Fire = new CommandWithSender<GunViewModel>(this, gunController.Fire);
		Reload = new CommandWithSender<GunViewModel>(this, gunController.Reload);
		UpdateFirerate = new CommandWithSenderAndArgument<GunViewModel, float>(this, gunController.UpdateFirerate);
		UpdateClip = new CommandWithSenderAndArgument<GunViewModel, int>(this, gunController.UpdateClip);
		UpdateTImeReload = new CommandWithSenderAndArgument<GunViewModel, float>(this, gunController.UpdateTImeReload);
		UpdateBulletsRemaining = new CommandWithSenderAndArgument<GunViewModel, int>(this, gunController.UpdateBulletsRemaining);
	}
	
	public override void Write(ISerializerStream stream)
	{
		// The base class writes its data first, then this class appends its eleven keyed values.
		base.Write(stream);
		// These key strings must match the ones Read uses exactly. Renaming a key stops older
		// saved data from being found under the new name.
		stream.SerializeFloat("FireRate", FireRate);
		stream.SerializeInt("ClipSize", ClipSize);
		stream.SerializeFloat("TimeReload", TimeReload);
		stream.SerializeBool("ShouldFire", ShouldFire);
		stream.SerializeInt("BulletsRemaining", BulletsRemaining);
		stream.SerializeFloat("TimeReloadRemaining", TimeReloadRemaining);
		stream.SerializeBool("FireTimeOutElapsed", FireTimeOutElapsed);
		stream.SerializeBool("TimeReloadOutElapsed", TimeReloadOutElapsed);
		stream.SerializeBool("ReloadState", ReloadState);
		stream.SerializeBool("FireState", FireState);
		stream.SerializeBool("InstantiatePrefab", InstantiatePrefab);
	}
	
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// Values are assigned through the public setters, so each lands in the same P<> holder
		// that bindings use. Each Deserialize call's type must match the Serialize call Write used
		// for that key (for example, float for FireRate).
		FireRate = stream.DeserializeFloat("FireRate");
		ClipSize = stream.DeserializeInt("ClipSize");
		TimeReload = stream.DeserializeFloat("TimeReload");
		ShouldFire = stream.DeserializeBool("ShouldFire");
		BulletsRemaining = stream.DeserializeInt("BulletsRemaining");
		TimeReloadRemaining = stream.DeserializeFloat("TimeReloadRemaining");
		FireTimeOutElapsed = stream.DeserializeBool("FireTimeOutElapsed");
		TimeReloadOutElapsed = stream.DeserializeBool("TimeReloadOutElapsed");
		ReloadState = stream.DeserializeBool("ReloadState");
		FireState = stream.DeserializeBool("FireState");
		InstantiatePrefab = stream.DeserializeBool("InstantiatePrefab");
	}
	
	public override void Unbind()
	{
		// Unbind adds nothing beyond the base behaviour, because this class holds no subscriptions
		// of its own.
		base.Unbind();
	}
	
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		// Every plain value here uses four false flags. MapMenuViewModel sets the first flag for
		// nested view models and the second for a collection.
		list.Add(new ViewModelPropertyInfo(_FireRateProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_ClipSizeProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_TimeReloadProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_ShouldFireProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_BulletsRemainingProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_TimeReloadRemainingProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_FireTimeOutElapsedProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_TimeReloadOutElapsedProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_ReloadStateProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_FireStateProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(_InstantiatePrefabProperty, false, false, false, false));
	}

	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// ParameterType is typeof(void) for the two CommandWithSender commands and the argument
		// type for the four argument commands. The name strings equal the property names exactly,
		// including UpdateTImeReload.
		list.Add(new ViewModelCommandInfo("Fire", Fire) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("Reload", Reload) {ParameterType = typeof(void)});
		list.Add(new ViewModelCommandInfo("UpdateFirerate", UpdateFirerate) {ParameterType = typeof(float)});
		list.Add(new ViewModelCommandInfo("UpdateClip", UpdateClip) {ParameterType = typeof(int)});
		list.Add(new ViewModelCommandInfo("UpdateTImeReload", UpdateTImeReload) {ParameterType = typeof(float)});
		list.Add(new ViewModelCommandInfo("UpdateBulletsRemaining", UpdateBulletsRemaining) {ParameterType = typeof(int)});
	}
}
