using UnityEngine;

/// This is the base class for SkillsViewRocket. Edit SkillsViewRocket to change this class.
public class SkillsViewRocketViewBase : SkillsViewBase
{
	public SkillsViewRocketViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		// This is the same controller the bomb skill view uses.
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
