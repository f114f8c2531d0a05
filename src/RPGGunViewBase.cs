/// <summary>
/// Extends the gun view so its model is an RPGGunViewModel from a resolved RPGGunController. It
/// adds the FireStateRPG flag from the inspector and exposes the RPGFire command.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class RPGGunViewBase : GunViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public bool _FireStateRPG;

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(RPGGunViewModel);            
        }
    }

    public RPGGunViewModel RPGGun
    {
        get
        {
            return (RPGGunViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<RPGGunController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        // This runs first so GunViewBase copies its own inspector fields before the RPG-specific
        // flag is added.
        base.InitializeViewModel(viewModel);
        var castedViewModel = (RPGGunViewModel)viewModel;
        castedViewModel.FireStateRPG = _FireStateRPG;
    }

    public virtual void ExecuteRPGFire() 
    {
        ExecuteCommand(RPGGun.RPGFire);
    }

}
