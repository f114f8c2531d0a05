using UnityEngine;

/// This is the base class for PlayerView. Edit PlayerView to change this class.
public class PlayerViewViewBase : PlayerViewBase
{
	/// <summary>
	/// When false, Bind skips the health subscription.
	/// </summary>
	[HideInInspector]
	[UFToggleGroup("Health")]
	[UFRequireInstanceMethod("HealthChanged")]
	public bool _BindHealth = true;

	public PlayerViewViewBase() : base () {}

	public override ViewModel CreateModel()
	{
		return RequestViewModel(GameManager.Container.Resolve<PlayerController>());
	}

	/// <summary>
	/// Called with the current value when bound and on later changes.
	/// </summary>
	public virtual void HealthChanged(float value)
	{
	}

	public override void Bind()
	{
		base.Bind();
		if (_BindHealth){ this.BindProperty(Player._HealthProperty, HealthChanged, true);}
	}
}
