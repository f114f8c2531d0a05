using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Bullet state: the velocity plus two float commands that hand this bullet and a value to the
/// controller. Only Velocity is saved and restored.
/// </summary>
public class BulletViewModel : BulletViewModelBase
{
    public BulletViewModel(BulletControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public BulletViewModel()
    {
    }

    public virtual P<int> VelocityProperty
    {
        get
        {
            // Bindings subscribe to this observable. Velocity reads and writes its Value, so
            // assigning Velocity notifies those subscribers.
            return _VelocityProperty;
        }
    }

    public virtual int Velocity
    {
        get
        {
            return _VelocityProperty.Value;
        }
        set
        {
            _VelocityProperty.Value = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateHealth
    {
        get
        {
            return _UpdateHealth;
        }
        set
        {
            _UpdateHealth = value;
        }
    }

    public virtual CommandWithSenderAndArgument<BulletViewModel, float> UpdateDamage
    {
        get
        {
            return _UpdateDamage;
        }
        set
        {
            _UpdateDamage = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        // The cast uses `as`, so a controller of another type gives null here. The delegate
        // lookups below would then throw NullReferenceException.
        var ctrl = controller as BulletControllerBase;
        // Each command keeps this view model as its sender, so the controller method receives the
        // bullet together with the float argument.
        UpdateHealth = new CommandWithSenderAndArgument<BulletViewModel, float>(this, ctrl.UpdateHealth);
        UpdateDamage = new CommandWithSenderAndArgument<BulletViewModel, float>(this, ctrl.UpdateDamage);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // The key "Velocity" must match the one Read uses. Renaming either side leaves saved data
        // unreadable under the new key.
        stream.SerializeInt("Velocity", Velocity);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // This reads the same key and int type that Write produced.
        Velocity = stream.DeserializeInt("Velocity");
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Used to purposefully unbind the view model (reset state).
    /// </summary>
    public override void Unbind()
    {
        base.Unbind();
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds properties to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        // Velocity is the only property this class registers. Anything added here should also be
        // written and read above, or it will not survive a save.
        list.Add(new ViewModelPropertyInfo(_VelocityProperty, false, false, false, false));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // The name strings and ParameterType must agree with the command's generic argument, which
        // is float for both commands.
        list.Add(new ViewModelCommandInfo("UpdateHealth", UpdateHealth) { ParameterType = typeof(float) });
        list.Add(new ViewModelCommandInfo("UpdateDamage", UpdateDamage) { ParameterType = typeof(float) });
    }
}
