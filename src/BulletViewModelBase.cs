/*
 * Adds an Int32 Velocity slot to DamageadbleViewModel, created in Bind. RPGBulletViewModelBase
 * keeps its Velocity as a float instead. The two float-argument command fields are declared and
 * left unassigned here.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class BulletViewModelBase : DamageadbleViewModel
{
    
    
    public P<System.Int32> _VelocityProperty;
    
    protected CommandWithSenderAndArgument<BulletViewModel, System.Single> _UpdateHealth;

    protected CommandWithSenderAndArgument<BulletViewModel, System.Single> _UpdateDamage;

    public BulletViewModelBase(BulletControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BulletViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _VelocityProperty = new P<System.Int32>(this, "Velocity");
    }
}
