/// <summary>
/// View model of the bomb skill: the shared skill damage and range plus its active and stun times.
/// </summary>
public class BombViewModel : BombViewModelBase
{
    public BombViewModel(BombControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BombViewModel()
    {
    }

    /// <summary>
    /// TimeActive and TimeStun are stored as given. Nothing here checks their range, so zero or
    /// negative values pass through.
    /// </summary>
    public virtual float TimeActive
    {
        get { return _TimeActiveProperty.Value; }
        set { _TimeActiveProperty.Value = value; }
    }

    public virtual float TimeStun
    {
        get { return _TimeStunProperty.Value; }
        set { _TimeStunProperty.Value = value; }
    }

    public virtual CommandWithSender<BombViewModel> MiniStun
    {
        get { return _MiniStun; }
        set { _MiniStun = value; }
    }

    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeActive
    {
        get { return _cmdTimeActive; }
        set { _cmdTimeActive = value; }
    }

    public virtual CommandWithSenderAndArgument<BombViewModel, float> cmdTimeStun
    {
        get { return _cmdTimeStun; }
        set { _cmdTimeStun = value; }
    }

    protected override void WireCommands(Controller controller)
    {
        // The base runs first so that the parent layers wire their commands before the bomb's own
        // three are added on top. Dropping this call would leave those inherited command fields
        // unset.
        base.WireCommands(controller);
        // A controller that is not a BombControllerBase makes ctrl null, and the next line then
        // throws NullReferenceException.
        var ctrl = controller as BombControllerBase;
        // MiniStun, cmdTimeActive and cmdTimeStun bind to hooks that are empty in
        // BombControllerBase, so they do nothing unless a subclass overrides them.
        MiniStun = new CommandWithSender<BombViewModel>(this, ctrl.MiniStun);
        cmdTimeActive = new CommandWithSenderAndArgument<BombViewModel, float>(this, ctrl.cmdTimeActive);
        cmdTimeStun = new CommandWithSenderAndArgument<BombViewModel, float>(this, ctrl.cmdTimeStun);
    }
}
