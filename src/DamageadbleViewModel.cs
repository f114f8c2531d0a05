using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Damageable state: health and damage as floats, with ApplyDamage sending a float amount to the
/// controller together with this view model.
/// </summary>
public class DamageadbleViewModel : DamageadbleViewModelBase
{
    public DamageadbleViewModel(DamageadbleControllerBase controller, bool initialize = true) : base(controller, initialize) { }

    public DamageadbleViewModel()
    {
    }

    public virtual P<float> HealthProperty
    {
        get
        {
            return _HealthProperty;
        }
    }

    public virtual float Health
    {
        get
        {
            return _HealthProperty.Value;
        }
        set
        {
            // Writes go through the observable, so health bars bound to HealthProperty update on
            // every assignment, including during Read.
            _HealthProperty.Value = value;
        }
    }

    public virtual P<float> DamageProperty
    {
        get
        {
            return _DamageProperty;
        }
    }

    public virtual float Damage
    {
        get
        {
            return _DamageProperty.Value;
        }
        set
        {
            _DamageProperty.Value = value;
        }
    }

    public virtual CommandWithSenderAndArgument<DamageadbleViewModel, float> ApplyDamage
    {
        get
        {
            return _ApplyDamage;
        }
        set
        {
            _ApplyDamage = value;
        }
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        // A controller of the wrong type gives a null ctrl, and the next line then throws
        // NullReferenceException.
        var ctrl = controller as DamageadbleControllerBase;
        // ApplyDamage only forwards the amount to the controller. Nothing in this class changes
        // Health on its own.
        ApplyDamage = new CommandWithSenderAndArgument<DamageadbleViewModel, float>(this, ctrl.ApplyDamage);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Serializes the ViewModel to a stream.
    /// </summary>
    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        // The keys "Health" and "Damage" here and in Read must match. A missing key on load
        // depends on the stream's default handling.
        stream.SerializeFloat("Health", Health);
        stream.SerializeFloat("Damage", Damage);
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// Deserializes the ViewModel from a data stream.
    /// </summary>
    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        // Health is restored before Damage, in the same order as Write.
        Health = stream.DeserializeFloat("Health");
        Damage = stream.DeserializeFloat("Damage");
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
        list.Add(new ViewModelPropertyInfo(_HealthProperty, false, false, false, false));
        // Both properties are plain floats, with all flags false.
        list.Add(new ViewModelPropertyInfo(_DamageProperty, false, false, false, false));
    }

    /// <summary>
    /// Any override of this method must call it's base.
    /// This method adds commands to the view model. Used primarily in code gen, but does not have to be.
    /// </summary>
    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        // ParameterType float matches the CommandWithSenderAndArgument<..., float> type of
        // ApplyDamage.
        list.Add(new ViewModelCommandInfo("ApplyDamage", ApplyDamage) { ParameterType = typeof(float) });
    }
}
