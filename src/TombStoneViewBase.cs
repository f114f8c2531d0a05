/// <summary>
/// Extends the damageable view so its model is a TombStoneViewModel from a resolved
/// TombStoneController. It fills in the lifetime, enemy count, spawn flag and cooldown from the
/// inspector, and forwards the CreateEnemy and cmdLifeEnd commands.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class TombStoneViewBase : DamageadbleViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _LifeTime;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public int _NumbersEnemy;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public bool _ShouldCreateEnemy;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _Cooldown;

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(TombStoneViewModel);            
        }
    }

    public TombStoneViewModel TombStone
    {
        get
        {
            // Hard cast of the shared ViewModelObject, so a bound model of another type throws
            // InvalidCastException.
            return (TombStoneViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<TombStoneController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // This lets DamageadbleViewBase set up its own model fields before the tomb stone values
        // are written to the same object.
        base.InitializeViewModel(viewModel);
        var castedViewModel = (TombStoneViewModel)viewModel;
        castedViewModel.LifeTime = _LifeTime;
        castedViewModel.NumbersEnemy = _NumbersEnemy;
        castedViewModel.ShouldCreateEnemy = _ShouldCreateEnemy;
        castedViewModel.Cooldown = _Cooldown;
    }

    public virtual void ExecuteCreateEnemy() 
    {
        ExecuteCommand(TombStone.CreateEnemy);
    }

    public virtual void ExecutecmdLifeEnd() 
    {
        ExecuteCommand(TombStone.cmdLifeEnd);
    }
}
