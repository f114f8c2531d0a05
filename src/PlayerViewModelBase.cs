/*
 * Extends DamageadbleViewModel with the player's command fields: bomb, rocket, stop time, reload,
 * fire, NotPassLevel and an int-argument health update. Bind creates the one slot, UpdateHealth,
 * whose type is PlaySystemLevelManagerViewModel rather than a number.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class PlayerViewModelBase : DamageadbleViewModel
{
    
    
    public P<PlaySystemLevelManagerViewModel> _UpdateHealthProperty;
    
    protected CommandWithSender<PlayerViewModel> _cmdBomb;

    protected CommandWithSender<PlayerViewModel> _cmdRocket;

    protected CommandWithSender<PlayerViewModel> _cmdStopTime;

    protected CommandWithSender<PlayerViewModel> _Reload;

    protected CommandWithSender<PlayerViewModel> _Fire;

    protected CommandWithSender<PlayerViewModel> _NotPassLevel;

    /// <summary>
    /// Takes an Int32, while DamageadbleViewModelBase keeps Health as a float.
    /// </summary>
    protected CommandWithSenderAndArgument<PlayerViewModel, System.Int32> _cmdUpdateHealth;

    public PlayerViewModelBase(PlayerControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public PlayerViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _UpdateHealthProperty = new P<PlaySystemLevelManagerViewModel>(this, "UpdateHealth");
    }
}
