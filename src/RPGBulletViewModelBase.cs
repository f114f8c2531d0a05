/*
 * View model for an RPG bullet that derives directly from ViewModel, not from
 * DamageadbleViewModel. Bind creates float Velocity and Damage slots. UpdateDamage takes a float
 * and is left unassigned here. RPGGunViewModelBase holds a collection of these.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class RPGBulletViewModelBase : ViewModel
{
    
    
    public P<System.Single> _VelocityProperty;
    
    public P<System.Single> _DamageProperty;
    
    protected CommandWithSenderAndArgument<RPGBulletViewModel, System.Single> _UpdateDamage;

    public RPGBulletViewModelBase(RPGBulletControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RPGBulletViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _VelocityProperty = new P<System.Single>(this, "Velocity");
        _DamageProperty = new P<System.Single>(this, "Damage");
    }
}
