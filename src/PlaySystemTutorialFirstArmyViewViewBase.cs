/*
 * Obtains its view model from the PlaySystemTutorialFirstArmyController resolved through
 * GameManager.Container; Bind only defers to the base class.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class PlaySystemTutorialFirstArmyViewViewBase : PlaySystemTutorialFirstArmyViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<PlaySystemTutorialFirstArmyController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
