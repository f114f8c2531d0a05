/// <summary>
/// Configures a SpawnWaveViewModel, requested through a resolved SpawnWaveController, with the
/// zombie name, spawn interval bounds, start delay, spawn flag and id entered in the inspector. It
/// forwards the create, pause and resume enemy commands to that model. PlaySystemGameViewBase can
/// link to this model through its spawn view field.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class SpawnWaveViewBase : ViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public string _ZombieName;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _IntervalMin;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _IntervalMax;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _StartDelay;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public bool _ShouldCreateEnemy;
    /// <summary>
    /// Maps to the model's _id; the extra underscore is the prefix that every inspector field here
    /// carries.
    /// </summary>
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public int __id;

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(SpawnWaveViewModel);            
        }
    }

    public SpawnWaveViewModel SpawnWave
    {
        get
        {
            return (SpawnWaveViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<SpawnWaveController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // Values are copied once, when the model is initialized. The min and max intervals are
        // passed as given, with no ordering check between them.
        var castedViewModel = (SpawnWaveViewModel)viewModel;
        castedViewModel.ZombieName = _ZombieName;
        castedViewModel.IntervalMin = _IntervalMin;
        castedViewModel.IntervalMax = _IntervalMax;
        castedViewModel.StartDelay = _StartDelay;
        castedViewModel.ShouldCreateEnemy = _ShouldCreateEnemy;
        castedViewModel._id = __id;
    }

    public virtual void ExecuteCreateEnemy() 
    {
        ExecuteCommand(SpawnWave.CreateEnemy);
    }

    public virtual void ExecutePauseCreateEnemy() 
    {
        ExecuteCommand(SpawnWave.PauseCreateEnemy);
    }

    public virtual void ExecuteResumeCreateEnemy() 
    {
        ExecuteCommand(SpawnWave.ResumeCreateEnemy);
    }
}
