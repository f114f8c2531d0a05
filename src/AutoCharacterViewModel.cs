/// <summary>
/// View model of the self-aiming character: its gun, aim and the ready flags that gate firing.
/// </summary>
public class AutoCharacterViewModel : AutoCharacterViewModelBase
{
    /// <summary>
    /// One constructor hands the controller and the initialize flag to the base. The parameterless
    /// one passes neither.
    /// </summary>
    public AutoCharacterViewModel(AutoCharacterControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public AutoCharacterViewModel()
    {
    }

    /// <summary>
    /// Each value property reads and writes the Value of its backing property object rather than a
    /// plain field, so every get and set goes through that object.
    /// </summary>
    public virtual bool FireRateState
    {
        get { return _FireRateStateProperty.Value; }
        set { _FireRateStateProperty.Value = value; }
    }

    /// <summary>
    /// Assigning the gun also makes this character its ParentAutoCharacter; GunSniperView reports
    /// fire and reload state through it.
    /// </summary>
    public virtual GunViewModel Gun
    {
        get { return _GunProperty.Value; }
        set
        {
            // The gun is stored before its back link is set. Assigning null, or a different gun,
            // leaves the previous gun's ParentAutoCharacter untouched, so it still points at this
            // character.
            _GunProperty.Value = value;
            if (value != null)
            {
                value.ParentAutoCharacter = this;
            }
        }
    }

    public virtual UnityEngine.Vector2 TargetPosition
    {
        get { return _TargetPositionProperty.Value; }
        set { _TargetPositionProperty.Value = value; }
    }

    public virtual bool ReloadState
    {
        get { return _ReloadStateProperty.Value; }
        set { _ReloadStateProperty.Value = value; }
    }

    public virtual float FireRate
    {
        get { return _FireRateProperty.Value; }
        set { _FireRateProperty.Value = value; }
    }

    public virtual float Rotation
    {
        get { return _RotationProperty.Value; }
        set { _RotationProperty.Value = value; }
    }

    /// <summary>
    /// The commands are settable fields: WireCommands fills them, and anything may replace them
    /// afterward.
    /// </summary>
    public virtual CommandWithSender<AutoCharacterViewModel> Fire
    {
        get { return _Fire; }
        set { _Fire = value; }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, float> cmdRotation
    {
        get { return _cmdRotation; }
        set { _cmdRotation = value; }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdReload
    {
        get { return _cmdReload; }
        set { _cmdReload = value; }
    }

    public virtual CommandWithSenderAndArgument<AutoCharacterViewModel, bool> cmdFireRate
    {
        get { return _cmdFireRate; }
        set { _cmdFireRate = value; }
    }

    protected override void WireCommands(Controller controller)
    {
        // The as cast gives null for a controller of another type. Converting ctrl.Fire then
        // throws NullReferenceException before any command is assigned.
        var ctrl = controller as AutoCharacterControllerBase;
        // There is no base.WireCommands call here, matching Initialize. Each command pairs this
        // view model as sender with the controller method of the same name, and every one of those
        // is an empty hook in AutoCharacterControllerBase.
        Fire = new CommandWithSender<AutoCharacterViewModel>(this, ctrl.Fire);
        cmdRotation = new CommandWithSenderAndArgument<AutoCharacterViewModel, float>(this, ctrl.cmdRotation);
        cmdReload = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, ctrl.cmdReload);
        cmdFireRate = new CommandWithSenderAndArgument<AutoCharacterViewModel, bool>(this, ctrl.cmdFireRate);
    }
}
