/*
 * Resolves TutorialController from GameManager.Container to create its view model and adds no
 * bindings of its own.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class TutorialViewViewBase : TutorialViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<TutorialController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
