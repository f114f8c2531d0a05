/*
 * Resolves BossController from GameManager.Container for its view model and adds no bindings
 * beyond those of BossViewBase.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class BossViewKillAllViewBase : BossViewBase
{


	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<BossController>());
	}

	public override void Bind () {
		base.Bind();
	}
} // End of Class
