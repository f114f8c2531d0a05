/*
 * Holds an enemy skill's state. Bind creates AOE, Value and Duration as float slots and SkillState
 * as a boolean slot. ActiveSkill and Command are parameterless command fields that this class
 * declares but never assigns. EnemyViewModelBase refers to one of these through its EnemySkill
 * slot.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class EnemySkillViewModelBase : ViewModel
{
    
    
    public P<System.Single> _AOEProperty;
    
    public P<System.Single> _ValueProperty;
    
    public P<System.Boolean> _SkillStateProperty;
    
    public P<System.Single> _DurationProperty;
    
    protected CommandWithSender<EnemySkillViewModel> _ActiveSkill;

    protected CommandWithSender<EnemySkillViewModel> _Command;

    public EnemySkillViewModelBase(EnemySkillControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public EnemySkillViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _AOEProperty = new P<System.Single>(this, "AOE");
        _ValueProperty = new P<System.Single>(this, "Value");
        _SkillStateProperty = new P<System.Boolean>(this, "SkillState");
        _DurationProperty = new P<System.Single>(this, "Duration");
    }
}
