using System;
using UnityEngine;

/// <summary>
/// Base view of the stop-time effect; StopTimeView reads _TimeDuration directly.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class StopTimeViewBase : ViewBase
{
    public override Type ViewModelType
    {
        get
        {
            return typeof(StopTimeViewModel);
        }
    }

    public StopTimeViewModel StopTime
    {
        get
        {
            return (StopTimeViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    /// <summary>
    /// How long each enemy touched stays stopped, in ms.
    /// </summary>
    [UFGroup("View Model Properties")]
    [HideInInspector]
    public float _TimeDuration;

    public override ViewModel CreateModel()
    {
        return RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var model = viewModel as StopTimeViewModel;
        model.TimeDuration = _TimeDuration;
    }
}
