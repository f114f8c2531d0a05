using UnityEngine;

/// This is the base class for BombView. Edit BombView to change this class.
public class BombViewViewBase : BombViewBase
{
	public BombViewViewBase() : base () {}

	/// <summary>
	/// Needs BombController registered in GameManager.Container.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BombController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
