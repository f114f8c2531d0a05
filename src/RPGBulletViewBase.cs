/// <summary>
/// Seeds an RPGBulletViewModel, requested through a resolved RPGBulletController, with the velocity
/// and damage set in the inspector. It lets the view send UpdateDamage with a new value.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class RPGBulletViewBase : ViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _Velocity;
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public float _Damage;

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(RPGBulletViewModel);            
        }
    }

    public RPGBulletViewModel RPGBullet
    {
        get
        {
            return (RPGBulletViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<RPGBulletController>());
    }

    /// <summary>
    /// This override does not call base.InitializeViewModel, unlike the gun and tomb stone views,
    /// so only these two fields are written here.
    /// </summary>
    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var castedViewModel = (RPGBulletViewModel)viewModel;
        castedViewModel.Velocity = _Velocity;
        castedViewModel.Damage = _Damage;
    }

    public virtual void ExecuteUpdateDamage(float arg) 
    {
        this.ExecuteCommand(RPGBullet.UpdateDamage, arg);
    }
}
