/// <summary>
/// Binds a menu view to a MainMenuViewModel requested through a MainMenuController resolved from
/// GameManager.Container. It links the inspector-set tutorial view's model into that menu model and
/// forwards the GoToPlayScene and Test commands to it.
/// </summary>
[DiagramInfo("ZombieRising")]
public abstract class MainMenuViewBase : ViewBase
{
    [UFGroup("View Model Properties"), UnityEngine.HideInInspector]
    public ViewBase _Tutorial;

    public override string DefaultIdentifier
    {
        get
        {
            return "Menu";
        }
    }

    public override System.Type ViewModelType
    {
        get
        {
            return typeof(MainMenuViewModel);            
        }
    }

    public MainMenuViewModel MainMenu
    {
        get
        {
            // Hard cast: it throws InvalidCastException if a model of another type is bound.
            return (MainMenuViewModel)ViewModelObject;
        }
        set
        {
            ViewModelObject = value;
        }
    }

    public override ViewModel CreateModel()
    {
        return RequestViewModel(
            GameManager.Container.Resolve<MainMenuController>());
    }

    protected override void InitializeViewModel(ViewModel viewModel)
    {
        var castedViewModel = (MainMenuViewModel)viewModel;
        // This yields null when no tutorial view is assigned, and also when that view's model is
        // not a TutorialViewModel, because as returns null instead of throwing.
        castedViewModel.Tutorial = _Tutorial == null ? null : _Tutorial.ViewModelObject as TutorialViewModel;
    }

    public virtual void ExecuteGoToPlayScene(string arg) 
    {
        this.ExecuteCommand(MainMenu.GoToPlayScene, arg);
    }

    public virtual void ExecuteTest() 
    {
        ExecuteCommand(MainMenu.Test);
    }
}
