/*
 * Exposes one child view model for health updates and seven commands to bindings. Each command is
 * forwarded to the member of the same name on a PlayerControllerBase. WireCommands builds the
 * commands from that controller. Write and Read carry the child only on deep serialization, and
 * setting the child, by hand or through Read, links it back to this player through ParentPlayer.
 */
using System.Collections.Generic;
using Cirrus;
using UnityEngine;



/// <summary>
/// The backing fields, from _UpdateHealthProperty to _cmdUpdateHealth, are not declared here, so
/// they come from PlayerViewModelBase or its ancestors.
/// </summary>
public class PlayerViewModel : PlayerViewModelBase
{
    public PlayerViewModel(PlayerControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }
    public PlayerViewModel()
    {
    }

    public virtual P<PlaySystemLevelManagerViewModel> UpdateHealthProperty {get {return _UpdateHealthProperty;}}
    
    public virtual PlaySystemLevelManagerViewModel UpdateHealth
    {
        get
        {
            return _UpdateHealthProperty.Value;
        }
        set
        {
            // The value is stored first; then a non-null child gets ParentPlayer pointed at this
            // player. A null value is stored without touching any ParentPlayer.
            _UpdateHealthProperty.Value = value;
            if (value != null)
            {
                value.ParentPlayer = this;
            }
        }
    }

    /// <summary>
    /// Each command property is a plain get/set over its inherited field. WireCommands assigns all
    /// seven, so anything set before it runs is overwritten.
    /// </summary>
    public virtual CommandWithSender<PlayerViewModel> cmdBomb
    {
        get
        {
            return _cmdBomb;
        }
        set
        {
            _cmdBomb = value;
        }
    }

    public virtual CommandWithSender<PlayerViewModel> cmdRocket
    {
        get
        {
            return _cmdRocket;
        }
        set
        {
            _cmdRocket = value;
        }
    }

    public virtual CommandWithSender<PlayerViewModel> cmdStopTime
    {
        get
        {
            return _cmdStopTime;
        }
        set
        {
            _cmdStopTime = value;
        }
    }
    
    public virtual CommandWithSender<PlayerViewModel> Reload
    {
        get
        {
            return _Reload;
        }
        set
        {
            _Reload = value;
        }
    }

    public virtual CommandWithSender<PlayerViewModel> Fire
    {
        get
        {
            return _Fire;
        }
        set
        {
            _Fire = value;
        }
    }

    public virtual CommandWithSender<PlayerViewModel> NotPassLevel
    {
        get
        {
            return _NotPassLevel;
        }
        set
        {
            _NotPassLevel = value;
        }
    }

    /// <summary>
    /// This is the only command here that carries an int argument, which is why FillCommands lists
    /// it with ParameterType int.
    /// </summary>
    public virtual CommandWithSenderAndArgument<PlayerViewModel, int> cmdUpdateHealth
    {
        get
        {
            return _cmdUpdateHealth;
        }
        set
        {
            _cmdUpdateHealth = value;
        }
    }

    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // This is an as-cast, so a controller that is not a PlayerControllerBase leaves
        // realController null, and the next line throws NullReferenceException.
        PlayerControllerBase realController = controller as PlayerControllerBase;
        // Each wrapper pairs this view model, as sender, with the controller member of the same
        // name.
        cmdBomb = new CommandWithSender<PlayerViewModel>(this, realController.cmdBomb);
        cmdRocket = new CommandWithSender<PlayerViewModel>(this, realController.cmdRocket);
        cmdStopTime = new CommandWithSender<PlayerViewModel>(this, realController.cmdStopTime);
        Reload = new CommandWithSender<PlayerViewModel>(this, realController.Reload);
        Fire = new CommandWithSender<PlayerViewModel>(this, realController.Fire);
        NotPassLevel = new CommandWithSender<PlayerViewModel>(this, realController.NotPassLevel);
        cmdUpdateHealth = new CommandWithSenderAndArgument<PlayerViewModel, int>(this, realController.cmdUpdateHealth);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // Only a deep pass writes the child, under the key UpdateHealth. A shallow pass writes
        // just what the base writes.
        if (stream.DeepSerialize)
        {
            stream.SerializeObject("UpdateHealth", UpdateHealth);
        }
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        if (stream.DeepSerialize)
        {
            // Assigning through the setter re-links ParentPlayer on the freshly read child. The
            // key must match the one Write uses.
            UpdateHealth = stream.DeserializeObject<PlaySystemLevelManagerViewModel>("UpdateHealth");
        }
    }

    public override void Unbind()
    {
        base.Unbind();
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        // The first flag is true here, while every Int32 entry in PrizesViewModel passes false.
        list.Add(new ViewModelPropertyInfo(_UpdateHealthProperty, true, false, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // The names repeat the property names exactly. void marks the six commands without an
        // argument.
        list.Add(new ViewModelCommandInfo("cmdBomb", cmdBomb) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdRocket", cmdRocket) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdStopTime", cmdStopTime) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("Reload", Reload) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("Fire", Fire) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("NotPassLevel", NotPassLevel) {ParameterType = typeof (void)});
        list.Add(new ViewModelCommandInfo("cmdUpdateHealth", cmdUpdateHealth) {ParameterType = typeof (int)});
    }
}
