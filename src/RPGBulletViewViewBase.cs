/*
 * Requests its view model from the RPGBulletController in GameManager.Container; Bind adds nothing
 * to the base binding.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class RPGBulletViewViewBase : RPGBulletViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<RPGBulletController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
