using UnityEngine;

/// This is the base class for RPGBulletCollisionView. Edit RPGBulletCollisionView to change this class.
public class RPGBulletCollisionViewViewBase : RPGBulletViewBase
{
	public RPGBulletCollisionViewViewBase() : base () {}

	/// <summary>
	/// This is the same controller the detector view uses; the only difference is the view
	/// subclass.
	/// </summary>
	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
	}

	public override void Bind()
	{
		base.Bind();
	}
}
