/*
 * Gives a damageable view model two float slots, Health and Damage, created in Bind. It also
 * declares an ApplyDamage command field that takes a float and is never assigned here. The bullet,
 * enemy and player view models derive from DamageadbleViewModel.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class DamageadbleViewModelBase : ViewModel
{
    
    
    public P<System.Single> _HealthProperty;
    
    public P<System.Single> _DamageProperty;
    
    protected CommandWithSenderAndArgument<DamageadbleViewModel, System.Single> _ApplyDamage;

    public DamageadbleViewModelBase(DamageadbleControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public DamageadbleViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _HealthProperty = new P<System.Single>(this, "Health");
        _DamageProperty = new P<System.Single>(this, "Damage");
    }
}
