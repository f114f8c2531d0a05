/*
 * Damage skill view model. Bind creates a float Damage slot and a float Range slot. Three command
 * fields are declared: UpdateDamage and UpdateAOE, which take a float, and a parameterless
 * Command. This class assigns none of them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class DamageSkillsViewModelBase : ViewModel
{
    
    
    public P<System.Single> _DamageProperty;
    
    public P<System.Single> _RangeProperty;
    
    protected CommandWithSenderAndArgument<DamageSkillsViewModel, System.Single> _UpdateDamage;

    protected CommandWithSenderAndArgument<DamageSkillsViewModel, System.Single> _UpdateAOE;

    protected CommandWithSender<DamageSkillsViewModel> _Command;

    public DamageSkillsViewModelBase(DamageSkillsControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public DamageSkillsViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _DamageProperty = new P<System.Single>(this, "Damage");
        _RangeProperty = new P<System.Single>(this, "Range");
    }
}
