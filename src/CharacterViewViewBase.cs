/*
 * Binds a character view to two state machines and, each frame, feeds computed control and
 * rotation intentions back into the view model. Bind first restarts both intention streams, then
 * binds the state properties; their dispatchers call an empty On-hook for each recognised state.
 * Subclasses override the Calculate methods to change the value that is pushed, or the
 * Get...Observable methods to change when it is pushed.
 */
using System;
using UnityEngine;
using UniRx;
using Invert.StateMachine;

/// This is the base class for CharacterView. Edit CharacterView to change this class.
public class CharacterViewViewBase : CharacterViewBase
{
	[HideInInspector]
	[UFToggleGroup("CharacterStateMachine")]
	[UFRequireInstanceMethod("CharacterStateMachineChanged")]
	public bool _BindCharacterStateMachine = true;
	[HideInInspector]
	[UFToggleGroup("CharacterStateRotation")]
	[UFRequireInstanceMethod("CharacterStateRotationChanged")]
	public bool _BindCharacterStateRotation = true;

	private IDisposable _ControlIntentionDisposable;
	private IDisposable _RotationIntentionDisposable;

	public CharacterViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
	}

	/// <summary>
	/// The two checks are separate ifs, so a state that is neither ControlGun nor Stop triggers no
	/// hook.
	/// </summary>
	public virtual void CharacterStateMachineChanged(State value)
	{
		if (value is ControlGun){ OnControlGun(); }
		if (value is Stop){ OnStop(); }
	}

	public virtual void OnControlGun()
	{
	}

	public virtual void OnStop()
	{
	}

	public virtual void CharacterStateRotationChanged(State value)
	{
		if (value is Rotation){ OnRotation(); }
		if (value is Recaculator){ OnRecaculator(); }
	}

	public virtual void OnRotation()
	{
	}

	public virtual void OnRecaculator()
	{
	}

	public virtual void ResetControlIntention()
	{
		// Disposing the previous subscription first means a repeated call, such as a second Bind,
		// does not leave two streams writing the same property.
		if ( _ControlIntentionDisposable != null )
        {
            _ControlIntentionDisposable.Dispose();
        }
        _ControlIntentionDisposable = GetControlIntentionObservable()
        .Subscribe(Character._ControlIntentionProperty)
        .DisposeWith(this);
	}

	protected virtual ControlItention CalculateControlIntention()
	{
		return ControlItention.Control;
	}

	protected virtual IObservable<ControlItention> GetControlIntentionObservable()
	{
		// UpdateAsObservable emits once per Update, so by default the intention is recomputed and
		// pushed every frame; the base calculation always yields ControlItention.Control.
		return this.UpdateAsObservable().Select(p => CalculateControlIntention());
	}

	public virtual void ResetRotationIntention()
	{
		if ( _RotationIntentionDisposable != null )
        {
            _RotationIntentionDisposable.Dispose();
        }
        _RotationIntentionDisposable = GetRotationIntentionObservable()
        .Subscribe(Character._RotationIntentionProperty)
        .DisposeWith(this);
	}

	protected virtual RotationIntention CalculateRotationIntention()
	{
		return RotationIntention.Rotation;
	}

	protected virtual IObservable<RotationIntention> GetRotationIntentionObservable()
	{
		return this.UpdateAsObservable().Select(p => CalculateRotationIntention());
	}

	public override void Bind()
	{
		base.Bind();
		ResetControlIntention();
		ResetRotationIntention();
		if (_BindCharacterStateMachine){ this.BindProperty(Character._CharacterStateMachineProperty, CharacterStateMachineChanged, true);}
		if (_BindCharacterStateRotation){ this.BindProperty(Character._CharacterStateRotationProperty, CharacterStateRotationChanged, true);}
	}
}
