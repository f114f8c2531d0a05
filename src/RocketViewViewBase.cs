using UnityEngine;

/// This is the base class for RocketView. Edit RocketView to change this class.
public class RocketViewViewBase : RocketViewBase
{
	public RocketViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		// Needs RocketController registered in GameManager.Container.
		return RequestViewModel(GameManager.Container.Resolve<RocketController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
