/*
 * Stop-time view model. Bind creates a single float TimeDuration slot, and a parameterless Command
 * field is declared that this class never assigns.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class StopTimeViewModelBase : ViewModel
{
    
    
    public P<System.Single> _TimeDurationProperty;
    
    protected CommandWithSender<StopTimeViewModel> _Command;

    public StopTimeViewModelBase(StopTimeControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public StopTimeViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _TimeDurationProperty = new P<System.Single>(this, "TimeDuration");
    }
}
