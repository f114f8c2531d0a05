/*
 * Sets up the menu scene. It creates the main menu view model and six controllers, registers them
 * in the scene container, and hooks the menu's GoToPlayScene command to a level transition. The
 * view model and every controller are built lazily on first read with the container handed in, and
 * their setters let injection replace them. Setup runs its steps in a fixed order: register,
 * inject, then initialize the menu.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UniRx;
using Invert.StateMachine;

public class MenuSceneManagerBase : SceneManager
{
  private MainMenuViewModel _Menu;

  [Inject("Menu")]
  public virtual MainMenuViewModel Menu { 
    // Reading Menu also builds MainMenuController, because the view model is created through that
    // controller under the name Menu.
    get{ if (_Menu == null) _Menu = this.CreateInstanceViewModel<MainMenuViewModel>(MainMenuController, "Menu"); return _Menu; }
    set{ _Menu = value; }
  }


  #region Controllers

  private MainMenuController _MainMenuController;

  [Inject]
  public virtual MainMenuController MainMenuController { 
    get{ if (_MainMenuController == null) _MainMenuController = new MainMenuController () { Container = Container }; return _MainMenuController; }
    set{ _MainMenuController = value; }
  }
  private TeamInfoController _TeamInfoController;

  [Inject]
  public virtual TeamInfoController TeamInfoController { 
    get{ if (_TeamInfoController == null) _TeamInfoController = new TeamInfoController () { Container = Container }; return _TeamInfoController; }
    set{ _TeamInfoController = value; }
  }
  private MapMenuController _MapMenuController;

  [Inject]
  public virtual MapMenuController MapMenuController { 
    get{ if (_MapMenuController == null) _MapMenuController = new MapMenuController () { Container = Container }; return _MapMenuController; }
    set{ _MapMenuController = value; }
  }
  private UpgradeController _UpgradeController;

  [Inject]
  public virtual UpgradeController UpgradeController { 
    get{ if (_UpgradeController == null) _UpgradeController = new UpgradeController () { Container = Container }; return _UpgradeController; }
    set{ _UpgradeController = value; }
  }
  private PrizesController _PrizesController;

  [Inject]
  public virtual PrizesController PrizesController { 
    get{ if (_PrizesController == null) _PrizesController = new PrizesController () { Container = Container }; return _PrizesController; }
    set{ _PrizesController = value; }
  }
  private TutorialController _TutorialController;

  [Inject]
  public virtual TutorialController TutorialController { 
    get{ if (_TutorialController == null) _TutorialController = new TutorialController () { Container = Container }; return _TutorialController; }
    set{ _TutorialController = value; }
  }


  public override void Setup ()
  {
    base.Setup ();
    
    // The view model is registered under the same name that the controller bases request with
    // Inject("Menu").
    Container.RegisterViewModel<MainMenuViewModel>(this.Menu, "Menu");
    
    Container.RegisterController<MainMenuController>(this.MainMenuController);
    Container.RegisterController<TeamInfoController>(this.TeamInfoController);
    Container.RegisterController<MapMenuController>(this.MapMenuController);
    Container.RegisterController<UpgradeController>(this.UpgradeController);
    Container.RegisterController<PrizesController>(this.PrizesController);
    Container.RegisterController<TutorialController>(this.TutorialController);
    // This comes after all registrations, so the controllers' [Inject] members can be filled from
    // what was just registered.
    Container.InjectAll();
    
    // Initialization comes last, once injection has filled the controllers' dependencies.
    this.MainMenuController.Initialize(Menu);

    
  }

  #endregion

  

  public PlaySceneManagerSettings _GoToPlaySceneTransition = new PlaySceneManagerSettings();
  public MenuSceneManagerSettings _MenuSceneManagerSettings = new MenuSceneManagerSettings();
  
  public virtual void GoToPlaySceneTransitionComplete (PlaySceneManager sceneManager)
     {

     } 
  /// <summary>
  /// The argument is not used; the scene list comes only from the settings object.
  /// </summary>
  public virtual IEnumerable<string> GetGoToPlaySceneScenes (string arg)
  {
    return _GoToPlaySceneTransition._Scenes;
  }
  public virtual void GoToPlayScene (string arg)
  {
  	// The callback receives the newly loaded PlaySceneManager. Its settings are assigned before
  	// the completion hook runs, so an override of the hook already sees them.
  	GameManager.TransitionLevel<PlaySceneManager>((container) =>
  	{
  		container._PlaySceneManagerSettings = 	_GoToPlaySceneTransition;
  		GoToPlaySceneTransitionComplete(container);
  	},GetGoToPlaySceneScenes(arg).ToArray());
  }
  public override void Initialize ()
  {
  	base.Initialize();
  	// The command's Parameter is cast to string, so a parameter of any other type throws
  	// InvalidCastException. The subscription is tied to this game object through DisposeWith.
  	Menu.GoToPlayScene
  		.Subscribe((_)=>{  GoToPlayScene((string)Menu.GoToPlayScene.Parameter); })
  		.DisposeWith(this.gameObject);
  }
}
