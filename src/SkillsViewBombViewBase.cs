using UnityEngine;

/// This is the base class for SkillsViewBomb. Edit SkillsViewBomb to change this class.
public class SkillsViewBombViewBase : SkillsViewBase
{
	public SkillsViewBombViewBase() : base () {}

	/// <summary>
	/// The bomb and rocket skill views both resolve the same SkillsController.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<SkillsController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
