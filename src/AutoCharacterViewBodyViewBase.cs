/*
 * Supplies the view model by resolving AutoCharacterController from GameManager.Container, and in
 * Bind, when _BindRotation is true, binds RotationChanged to AutoCharacter._RotationProperty;
 * RotationChanged is empty here for subclasses to override.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class AutoCharacterViewBodyViewBase : AutoCharacterViewBase
{

[UFRequireInstanceMethod("RotationChanged")][UFToggleGroup("Rotation")][UnityEngine.HideInInspector]
public bool _BindRotation = true;

	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<AutoCharacterController>());
	}

	// UI Float: "_BindRotation"
	public virtual void RotationChanged(float value) {

	}

	public override void Bind () {
		base.Bind();
		if(_BindRotation){  ViewBindings.BindProperty(this,AutoCharacter._RotationProperty,RotationChanged, true); }
	}
} // End of Class
