/*
 * Builds its view model from the TutorialController in GameManager.Container and leaves the
 * binding of TutorialViewBase unchanged.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class TutorialTeamInfoViewViewBase : TutorialViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
