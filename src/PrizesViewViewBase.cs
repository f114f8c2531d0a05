/*
 * Hooks thirteen commands of the Prizes model to overridable callbacks. CreateModel supplies the
 * view model from the PrizesController resolved in GameManager.Container. After base.Bind, Bind
 * registers each cmd...Executed method for its command, but only when the matching _Bindcmd flag
 * is true. Every callback is empty here, so a subclass must override one to react when that
 * command runs. Turning a flag off means this view registers no callback for that command.
 */
using Invert.Common;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class PrizesViewViewBase : PrizesViewBase
{

/// <summary>
/// Each _Bindcmd flag defaults to true and is hidden in the Inspector; Bind reads it only when it
/// runs, so changing a flag later does not undo a binding already made.
/// </summary>
[UnityEngine.HideInInspector][UFToggleGroup("cmdZomHunter")]
public bool _BindcmdZomHunter = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdTrueAssassin")]
public bool _BindcmdTrueAssassin = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdWolfHater")]
public bool _BindcmdWolfHater = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdBulletsHaveEyes")]
public bool _BindcmdBulletsHaveEyes = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdPowerInMyHands")]
public bool _BindcmdPowerInMyHands = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdBomberMan")]
public bool _BindcmdBomberMan = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdRocky")]
public bool _BindcmdRocky = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdTimeKeeper")]
public bool _BindcmdTimeKeeper = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdPerfectTeam")]
public bool _BindcmdPerfectTeam = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdMoneyCollector")]
public bool _BindcmdMoneyCollector = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdDianomdsCollector")]
public bool _BindcmdDianomdsCollector = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdTrueFriend")]
public bool _BindcmdTrueFriend = true;
[UnityEngine.HideInInspector][UFToggleGroup("cmdDestroyer")]
public bool _BindcmdDestroyer = true;

	public PrizesViewViewBase()
	{

	}

	/// <summary>
	/// Passes the resolved PrizesController to RequestViewModel and returns whatever that call
	/// produces.
	/// </summary>
	public override ViewModel CreateModel () {
		return RequestViewModel(GameManager.Container.Resolve<PrizesController>());
	}

	// UI Command: "_BindcmdZomHunter"
	public virtual void cmdZomHunterExecuted() {

    }

	// UI Command: "_BindcmdTrueAssassin"
	public virtual void cmdTrueAssassinExecuted() {

    }

	// UI Command: "_BindcmdWolfHater"
	public virtual void cmdWolfHaterExecuted() {

    }

	// UI Command: "_BindcmdBulletsHaveEyes"
	public virtual void cmdBulletsHaveEyesExecuted() {

    }

	// UI Command: "_BindcmdPowerInMyHands"
	public virtual void cmdPowerInMyHandsExecuted() {

    }

	// UI Command: "_BindcmdBomberMan"
	public virtual void cmdBomberManExecuted() {

    }

	// UI Command: "_BindcmdRocky"
	public virtual void cmdRockyExecuted() {

    }

	// UI Command: "_BindcmdTimeKeeper"
	public virtual void cmdTimeKeeperExecuted() {

    }

	// UI Command: "_BindcmdPerfectTeam"
	public virtual void cmdPerfectTeamExecuted() {

    }

	// UI Command: "_BindcmdMoneyCollector"
	public virtual void cmdMoneyCollectorExecuted() {

    }

	// UI Command: "_BindcmdDianomdsCollector"
	public virtual void cmdDianomdsCollectorExecuted() {

    }

	// UI Command: "_BindcmdTrueFriend"
	public virtual void cmdTrueFriendExecuted() {

    }

	// UI Command: "_BindcmdDestroyer"
	public virtual void cmdDestroyerExecuted() {

    }

	/// <summary>
	/// base.Bind runs first, so the bindings of PrizesViewBase are set up before these command
	/// callbacks are added; the thirteen checks are independent, so any subset of flags can be off.
	/// </summary>
	public override void Bind () {
		base.Bind();
		// Every line below has the same shape: the flag gates a BindCommandExecuted call that
		// pairs a Prizes command with its same-named Executed method, e.g. Prizes.cmdRocky with
		// cmdRockyExecuted.
		if(_BindcmdZomHunter){  ViewBindings.BindCommandExecuted(this,Prizes.cmdZomHunter, cmdZomHunterExecuted); }
		if(_BindcmdTrueAssassin){  ViewBindings.BindCommandExecuted(this,Prizes.cmdTrueAssassin, cmdTrueAssassinExecuted); }
		if(_BindcmdWolfHater){  ViewBindings.BindCommandExecuted(this,Prizes.cmdWolfHater, cmdWolfHaterExecuted); }
		if(_BindcmdBulletsHaveEyes){  ViewBindings.BindCommandExecuted(this,Prizes.cmdBulletsHaveEyes, cmdBulletsHaveEyesExecuted); }
		if(_BindcmdPowerInMyHands){  ViewBindings.BindCommandExecuted(this,Prizes.cmdPowerInMyHands, cmdPowerInMyHandsExecuted); }
		if(_BindcmdBomberMan){  ViewBindings.BindCommandExecuted(this,Prizes.cmdBomberMan, cmdBomberManExecuted); }
		if(_BindcmdRocky){  ViewBindings.BindCommandExecuted(this,Prizes.cmdRocky, cmdRockyExecuted); }
		if(_BindcmdTimeKeeper){  ViewBindings.BindCommandExecuted(this,Prizes.cmdTimeKeeper, cmdTimeKeeperExecuted); }
		if(_BindcmdPerfectTeam){  ViewBindings.BindCommandExecuted(this,Prizes.cmdPerfectTeam, cmdPerfectTeamExecuted); }
		if(_BindcmdMoneyCollector){  ViewBindings.BindCommandExecuted(this,Prizes.cmdMoneyCollector, cmdMoneyCollectorExecuted); }
		if(_BindcmdDianomdsCollector){  ViewBindings.BindCommandExecuted(this,Prizes.cmdDianomdsCollector, cmdDianomdsCollectorExecuted); }
		if(_BindcmdTrueFriend){  ViewBindings.BindCommandExecuted(this,Prizes.cmdTrueFriend, cmdTrueFriendExecuted); }
		// A new command needs a flag, an empty virtual callback and a line here in this same
		// shape.
		if(_BindcmdDestroyer){  ViewBindings.BindCommandExecuted(this,Prizes.cmdDestroyer, cmdDestroyerExecuted); }
	}
} // End of Class
