using UnityEngine;

/// This is the base class for BulletView. Edit BulletView to change this class.
public class BulletViewViewBase : BulletViewBase
{
	/// <summary>
	/// When false, HealthChanged is never called.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;

	public BulletViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<BulletController>());
	}

	/// <summary>
	/// Called once at bind time with the current value and again on each change.
	/// </summary>
	public virtual void HealthChanged(float value)
	{
	}

	public override void Bind()
	{
		base.Bind();
		if (_BindHealth){ this.BindProperty(Bullet._HealthProperty, HealthChanged, true);}
	}
}
