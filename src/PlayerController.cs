/*
 * Player commands that mostly pass straight to PlayerControllerBase. NotPassLevel adds a signal
 * before the base handling, cmdUpdateHealth changes Health directly, and InitializePlayer does
 * nothing.
 */
using Messages;
using UnityEngine;

public class PlayerController : PlayerControllerBase
{
    public override void InitializePlayer (PlayerViewModel player)
    {

    }

    public override void Fire (PlayerViewModel player)
    {
        base.Fire(player);
    }

    public override void Reload (PlayerViewModel player)
    {
        base.Reload(player);
    }

    public override void cmdBomb (PlayerViewModel player)
    {
        base.cmdBomb(player);
    }

    public override void cmdRocket (PlayerViewModel player)
    {
        base.cmdRocket(player);
    }

    public override void cmdStopTime (PlayerViewModel player)
    {
        base.cmdStopTime(player);
    }

    public override void NotPassLevel(PlayerViewModel player)
    {
    	// Executes the NotPassLevel command with null before the base handler runs.
    	player.UpdateHealth.NotPassLevel.Execute(null);
        base.NotPassLevel(player);
    }

    /// <summary>
    /// Adds arg as given, so Health 80 with arg -30 gives 50; no range is applied in this method.
    /// </summary>
    public override void cmdUpdateHealth(PlayerViewModel player, int arg){
      player.Health += arg;
    }
}
