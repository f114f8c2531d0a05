using UnityEngine;

/// This is the base class for CharacterSniperView. Edit CharacterSniperView to change this class.
public class CharacterSniperViewViewBase : CharacterViewBase
{
	public CharacterSniperViewViewBase() : base () {}

	/// <summary>
	/// This view resolves the same CharacterController as the other character views.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<CharacterController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
