/*
 * Gets its view model from the TutorialController resolved in GameManager.Container; Bind only
 * calls the base implementation.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class TutorialUpgradeViewViewBase : TutorialViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
