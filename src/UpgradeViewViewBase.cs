/*
 * Connects the Upgrade model to overridable view callbacks. CreateModel supplies the view model
 * from the UpgradeController in GameManager.Container. After base.Bind, Bind registers callbacks
 * for the cmdUpgrade and cmdCheckUpdate commands and for the UpgradeState and EnableGameObject
 * properties, each only when its _Bind flag is true. UpgradeStateChanged turns a new state-machine
 * state into a call to the matching On... hook by testing its type. All hooks and callbacks are
 * empty here for subclasses to override.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class UpgradeViewViewBase : UpgradeViewBase
{

[UnityEngine.HideInInspector][UFToggleGroup("cmdUpgrade")]
public bool _BindcmdUpgrade = true;
/// <summary>
/// Its UFRequireInstanceMethod attribute names UpgradeStateChanged, the same method Bind passes to
/// BindProperty for this property.
/// </summary>
[UnityEngine.HideInInspector][UFToggleGroup("UpgradeState")][UFRequireInstanceMethod("UpgradeStateChanged")]
public bool _BindUpgradeState = true;
[UnityEngine.HideInInspector][UFToggleGroup("EnableGameObject")][UFRequireInstanceMethod("EnableGameObjectChanged")]
public bool _BindEnableGameObject = true;
[UFToggleGroup("cmdCheckUpdate")][UnityEngine.HideInInspector]
public bool _BindcmdCheckUpdate = true;

	public UpgradeViewViewBase()
	{

	}

	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<UpgradeController>());
	}

	// UI Command: "_BindcmdUpgrade"
	public virtual void cmdUpgradeExecuted() {

    }

	/// <summary>
	/// The type tests are separate ifs, not else-if, so a state whose class derives from one listed
	/// here would fire every matching hook in the order written; a null state or one matching none
	/// calls nothing.
	/// </summary>
	public virtual void UpgradeStateChanged(Invert.StateMachine.State value) {
		if(value is PlayStateReward){
			OnPlayStateReward();
		}
		if(value is PlayIncreaseCritChange){
			OnPlayIncreaseCritChange();
		}
		if(value is PlayIncreaseBaseHP){
			OnPlayIncreaseBaseHP();
		}
		if(value is BombAOE){
			OnBombAOE();
		}
		if(value is BombDamage){
			OnBombDamage();
		}
		if(value is BombCooldown){
			OnBombCooldown();
		}
		if(value is BombMiniStun){
			OnBombMiniStun();
		}
		if(value is RocketAOE){
			OnRocketAOE();
		}
		if(value is RocketDamage){
			OnRocketDamage();
		}
		if(value is RocketCooldown){
			OnRocketCooldown();
		}
		if(value is RocketDouble){
			OnRocketDouble();
		}
		if(value is StopTimeFirtDuration){
			OnStopTimeFirtDuration();
		}
		if(value is StopTimeFirtCooldown){
			OnStopTimeFirtCooldown();
		}
		if(value is StopTimeSecondDuration){
			OnStopTimeSecondDuration();
		}
		if(value is StopTimeSecondCooldown){
			OnStopTimeSecondCooldown();
		}
		if(value is PlayMoneyDropAmount){
			OnPlayMoneyDropAmount();
		}
		if(value is Sprint){
			OnSprint();
		}
		if(value is Vanguard){
			OnVanguard();
		}
		if(value is Captain){
			OnCaptain();
		}
		if(value is ComeToUs){
			OnComeToUs();
		}
	}

	/// <summary>
	/// The hooks do nothing by default, so a subclass overrides only those for states it must react
	/// to.
	/// </summary>
	public virtual void OnPlayStateReward(){

	}
	public virtual void OnPlayIncreaseCritChange(){

	}
	public virtual void OnPlayIncreaseBaseHP(){

	}
	public virtual void OnBombAOE(){

	}
	public virtual void OnBombDamage(){

	}
	public virtual void OnBombCooldown(){

	}
	public virtual void OnBombMiniStun(){

	}
	public virtual void OnRocketAOE(){

	}
	public virtual void OnRocketDamage(){

	}
	public virtual void OnRocketCooldown(){

	}
	public virtual void OnRocketDouble(){

	}
	public virtual void OnStopTimeFirtDuration(){

	}
	public virtual void OnStopTimeFirtCooldown(){

	}
	public virtual void OnStopTimeSecondDuration(){

	}
	public virtual void OnStopTimeSecondCooldown(){

	}
	public virtual void OnPlayMoneyDropAmount(){

	}
	public virtual void OnSprint(){

	}
	public virtual void OnVanguard(){

	}
	public virtual void OnCaptain(){

	}
	public virtual void OnComeToUs(){

	}
	/// <summary>
	/// Bound to Upgrade._EnableGameObjectProperty in Bind; the int value is ignored unless a
	/// subclass overrides this.
	/// </summary>
	public virtual void EnableGameObjectChanged(int value) {

    }

	// UI Command: "_BindcmdCheckUpdate"
	public virtual void cmdCheckUpdateExecuted() {

    }

	/// <summary>
	/// As in the other views, each binding below depends only on its own flag, so disabling one
	/// leaves the rest in place.
	/// </summary>
	public override void Bind () {
		base.Bind();
		if(_BindcmdUpgrade){  ViewBindings.BindCommandExecuted(this,Upgrade.cmdUpgrade, cmdUpgradeExecuted); }
		if(_BindUpgradeState){  ViewBindings.BindProperty(this,Upgrade._UpgradeStateProperty, UpgradeStateChanged,true); }
		if(_BindEnableGameObject){  ViewBindings.BindProperty(this,Upgrade._EnableGameObjectProperty,EnableGameObjectChanged, true); }
		if(_BindcmdCheckUpdate){  ViewBindings.BindCommandExecuted(this,Upgrade.cmdCheckUpdate, cmdCheckUpdateExecuted); }
	}
} // End of Class
