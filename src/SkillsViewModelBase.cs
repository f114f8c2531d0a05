/*
 * Declares the fields that SkillsViewModel exposes. Bind creates the float CooldownTime slot. The
 * UpdateCooldown and Command fields stay null until SkillsViewModel.WireCommands assigns them.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class SkillsViewModelBase : ViewModel
{
    
    
    public P<System.Single> _CooldownTimeProperty;
    
    protected CommandWithSenderAndArgument<SkillsViewModel, System.Single> _UpdateCooldown;

    protected CommandWithSender<SkillsViewModel> _Command;

    public SkillsViewModelBase(SkillsControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public SkillsViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _CooldownTimeProperty = new P<System.Single>(this, "CooldownTime");
    }
}
