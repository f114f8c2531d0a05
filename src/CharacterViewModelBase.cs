/*
 * Holds a character's two state machines, its control and rotation intention slots, a gun
 * reference and four boolean computed slots that feed state machine transitions. Bind creates
 * every slot first. It then calls the four Reset methods to attach each computed slot to its
 * Compute method and dependency list. Last, it registers ShouldControl and ShouldStop with
 * ControlGunTransition and StopTransition, and ShouldRotation and ShouldRecalcultor with GoRotaion
 * and GoRecalculator. Each Compute method here returns false until a subclass overrides it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class CharacterViewModelBase : ViewModel
{
    
    
    /// <summary>
    /// Handle of the current ShouldControl computation, kept so ResetShouldControl can dispose it
    /// before building a new one. The next three handles do the same for their own slots.
    /// </summary>
    private System.IDisposable _ShouldControlDisposable;
    
    private System.IDisposable _ShouldStopDisposable;
    
    private System.IDisposable _ShouldRotationDisposable;
    
    private System.IDisposable _ShouldRecalcultorDisposable;
    
    /// <summary>
    /// Its ControlGunTransition and StopTransition receive the ShouldControl and ShouldStop slots
    /// at the end of Bind.
    /// </summary>
    public CharacterStateMachine _CharacterStateMachineProperty;
    
    public P<ControlItention> _ControlIntentionProperty;
    
    /// <summary>
    /// Rotation state machine, whose GoRotaion and GoRecalculator transitions receive
    /// ShouldRotation and ShouldRecalcultor.
    /// </summary>
    public CharacterStateMachineRotation _CharacterStateRotationProperty;
    
    public P<RotationIntention> _RotationIntentionProperty;
    
    public P<GunViewModel> _GunProperty;
    
    public P<System.Boolean> _ShouldControlProperty;
    
    public P<System.Boolean> _ShouldStopProperty;
    
    public P<System.Boolean> _ShouldRotationProperty;
    
    public P<System.Boolean> _ShouldRecalcultorProperty;
    
    protected CommandWithSender<CharacterViewModel> _Fire;

    protected CommandWithSender<CharacterViewModel> _Reload;

    public CharacterViewModelBase(CharacterControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public CharacterViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _CharacterStateMachineProperty = new CharacterStateMachine(this, "CharacterStateMachine");
        _ControlIntentionProperty = new P<ControlItention>(this, "ControlIntention");
        _CharacterStateRotationProperty = new CharacterStateMachineRotation(this, "CharacterStateRotation");
        _RotationIntentionProperty = new P<RotationIntention>(this, "RotationIntention");
        _GunProperty = new P<GunViewModel>(this, "Gun");
        _ShouldControlProperty = new P<System.Boolean>(this, "ShouldControl");
        _ShouldStopProperty = new P<System.Boolean>(this, "ShouldStop");
        _ShouldRotationProperty = new P<System.Boolean>(this, "ShouldRotation");
        _ShouldRecalcultorProperty = new P<System.Boolean>(this, "ShouldRecalcultor");
        // The Reset calls must follow slot creation, because each one reads its computed slot and
        // the intention slot its dependents method yields. Before this point those fields are
        // null.
        ResetShouldControl();
        ResetShouldStop();
        ResetShouldRotation();
        ResetShouldRecalcultor();
        // Comes after the Reset calls, so each slot is registered with its computation already
        // attached.
        _CharacterStateMachineProperty.ControlGunTransition.AddComputer(_ShouldControlProperty);
        _CharacterStateMachineProperty.StopTransition.AddComputer(_ShouldStopProperty);
        _CharacterStateRotationProperty.GoRotaion.AddComputer(_ShouldRotationProperty);
        _CharacterStateRotationProperty.GoRecalculator.AddComputer(_ShouldRecalcultorProperty);
    }

    /// <summary>
    /// Disposes the earlier computation handle, if there is one, then binds ComputeShouldControl to
    /// the slot and adds the new handle to this view model with DisposeWith. ToArray fixes the
    /// dependency list at this moment. A subclass whose dependents change must call this again to
    /// pick up the new list.
    /// </summary>
    public virtual void ResetShouldControl()
    {
        if (_ShouldControlDisposable != null)
        {
            _ShouldControlDisposable.Dispose();
        }
        _ShouldControlDisposable = _ShouldControlProperty.ToComputed(ComputeShouldControl, GetShouldControlDependents().ToArray()).DisposeWith(this);
    }

    public virtual void ResetShouldStop()
    {
        if (_ShouldStopDisposable != null)
        {
            _ShouldStopDisposable.Dispose();
        }
        _ShouldStopDisposable = _ShouldStopProperty.ToComputed(ComputeShouldStop, GetShouldStopDependents().ToArray()).DisposeWith(this);
    }

    public virtual void ResetShouldRotation()
    {
        if (_ShouldRotationDisposable != null)
        {
            _ShouldRotationDisposable.Dispose();
        }
        _ShouldRotationDisposable = _ShouldRotationProperty.ToComputed(ComputeShouldRotation, GetShouldRotationDependents().ToArray()).DisposeWith(this);
    }

    public virtual void ResetShouldRecalcultor()
    {
        if (_ShouldRecalcultorDisposable != null)
        {
            _ShouldRecalcultorDisposable.Dispose();
        }
        _ShouldRecalcultorDisposable = _ShouldRecalcultorProperty.ToComputed(ComputeShouldRecalcultor, GetShouldRecalcultorDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Value given to ShouldControl. It returns false, the bool default, unless a subclass
    /// overrides it. The other three Compute methods behave the same way.
    /// </summary>
    public virtual System.Boolean ComputeShouldControl()
    {
        return default(System.Boolean);
    }

    /// <summary>
    /// Slots passed to ToComputed as ShouldControl's dependents: only ControlIntention, which
    /// ShouldStop also uses.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetShouldControlDependents()
    {
        yield return _ControlIntentionProperty;
    }

    public virtual System.Boolean ComputeShouldStop()
    {
        return default(System.Boolean);
    }

    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetShouldStopDependents()
    {
        yield return _ControlIntentionProperty;
    }

    public virtual System.Boolean ComputeShouldRotation()
    {
        return default(System.Boolean);
    }

    /// <summary>
    /// ShouldRotation and ShouldRecalcultor both depend only on RotationIntention, so one change to
    /// it concerns both GoRotaion and GoRecalculator.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetShouldRotationDependents()
    {
        yield return _RotationIntentionProperty;
    }

    public virtual System.Boolean ComputeShouldRecalcultor()
    {
        return default(System.Boolean);
    }

    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetShouldRecalcultorDependents()
    {
        yield return _RotationIntentionProperty;
    }
}
