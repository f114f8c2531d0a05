/*
 * Adds an Int32 NumbersRocket slot to DamageSkillsViewModel, created in Bind. It also declares the
 * parameterless Double and Command fields, which this class leaves unassigned.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class RocketViewModelBase : DamageSkillsViewModel
{
    
    
    public P<System.Int32> _NumbersRocketProperty;
    
    protected CommandWithSender<RocketViewModel> _Double;

    protected CommandWithSender<RocketViewModel> _Command;

    public RocketViewModelBase(RocketControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RocketViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _NumbersRocketProperty = new P<System.Int32>(this, "NumbersRocket");
    }
}
