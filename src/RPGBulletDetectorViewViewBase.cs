using UnityEngine;

/// This is the base class for RPGBulletDetectorView. Edit RPGBulletDetectorView to change this class.
public class RPGBulletDetectorViewViewBase : RPGBulletViewBase
{
	public RPGBulletDetectorViewViewBase() : base () {}

	/// <summary>
	/// The detector and collision views both resolve RPGBulletController.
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
