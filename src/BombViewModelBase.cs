/*
 * Adds two float slots, TimeActive and TimeStun, to DamageSkillsViewModel, and Bind creates them
 * after the parent Bind call. The MiniStun, cmdTimeActive and cmdTimeStun command fields are
 * declared here but this class never assigns them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class BombViewModelBase : DamageSkillsViewModel
{
    
    
    public P<System.Single> _TimeActiveProperty;
    
    public P<System.Single> _TimeStunProperty;
    
    protected CommandWithSender<BombViewModel> _MiniStun;

    protected CommandWithSenderAndArgument<BombViewModel, System.Single> _cmdTimeActive;

    protected CommandWithSenderAndArgument<BombViewModel, System.Single> _cmdTimeStun;

    public BombViewModelBase(BombControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BombViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _TimeActiveProperty = new P<System.Single>(this, "TimeActive");
        _TimeStunProperty = new P<System.Single>(this, "TimeStun");
    }
}
