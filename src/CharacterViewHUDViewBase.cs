using UnityEngine;

/// This is the base class for CharacterViewHUDView. Edit CharacterViewHUDView to change this class.
public class CharacterViewHUDViewBase : CharacterViewBase
{
	/// <summary>
	/// Adds no bindings of its own; everything comes from CharacterViewBase.
	/// </summary>
	public CharacterViewHUDViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
