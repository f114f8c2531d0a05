/*
 * Sets up the play scene. It creates the PlaySystemGame view model and the play controllers,
 * registers them in the scene container, injects them, and initializes the game view model. Each
 * controller and the view model are created lazily with the container handed in, and setters let
 * injection swap them. Initialize subscribes to two commands on the view model, BackToMenu and
 * RestartScene. Each command leads to a level transition that passes a settings object to the next
 * scene manager before calling an overridable completion hook.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UniRx;
using Invert.StateMachine;

public class PlaySceneManagerBase : SceneManager
{
  private PlaySystemGameViewModel _PlaySystemGame;

  [Inject("PlaySystemGame")]
  public virtual PlaySystemGameViewModel PlaySystemGame { 
    // Reading this property also creates PlaySystemGameController. The view model is built through
    // that controller under the name PlaySystemGame, which is the key that
    // Inject("PlaySystemGame") uses in the controller bases.
    get{ if (_PlaySystemGame == null) _PlaySystemGame = this.CreateInstanceViewModel<PlaySystemGameViewModel>(PlaySystemGameController, "PlaySystemGame"); return _PlaySystemGame; }
    set{ _PlaySystemGame = value; }
  }


  #region Controllers

  private CharacterController _CharacterController;

  [Inject]
  public virtual CharacterController CharacterController { 
    // Every controller getter below follows the same pattern. The controller is built once on
    // first read, given this scene's Container, and reused after that unless the setter replaces
    // it.
    get{ if (_CharacterController == null) _CharacterController = new CharacterController () { Container = Container }; return _CharacterController; }
    set{ _CharacterController = value; }
  }
  private GunController _GunController;

  [Inject]
  public virtual GunController GunController { 
    get{ if (_GunController == null) _GunController = new GunController () { Container = Container }; return _GunController; }
    set{ _GunController = value; }
  }
  private BulletController _BulletController;

  [Inject]
  public virtual BulletController BulletController { 
    get{ if (_BulletController == null) _BulletController = new BulletController () { Container = Container }; return _BulletController; }
    set{ _BulletController = value; }
  }
  private EnemyController _EnemyController;

  [Inject]
  public virtual EnemyController EnemyController { 
    get{ if (_EnemyController == null) _EnemyController = new EnemyController () { Container = Container }; return _EnemyController; }
    set{ _EnemyController = value; }
  }
  private PlayerController _PlayerController;

  [Inject]
  public virtual PlayerController PlayerController { 
    get{ if (_PlayerController == null) _PlayerController = new PlayerController () { Container = Container }; return _PlayerController; }
    set{ _PlayerController = value; }
  }
  private BombController _BombController;

  [Inject]
  public virtual BombController BombController { 
    get{ if (_BombController == null) _BombController = new BombController () { Container = Container }; return _BombController; }
    set{ _BombController = value; }
  }
  private RocketController _RocketController;

  [Inject]
  public virtual RocketController RocketController { 
    get{ if (_RocketController == null) _RocketController = new RocketController () { Container = Container }; return _RocketController; }
    set{ _RocketController = value; }
  }
  private StopTimeController _StopTimeController;

  [Inject]
  public virtual StopTimeController StopTimeController { 
    get{ if (_StopTimeController == null) _StopTimeController = new StopTimeController () { Container = Container }; return _StopTimeController; }
    set{ _StopTimeController = value; }
  }
  private DamageSkillsController _DamageSkillsController;

  [Inject]
  public virtual DamageSkillsController DamageSkillsController { 
    get{ if (_DamageSkillsController == null) _DamageSkillsController = new DamageSkillsController () { Container = Container }; return _DamageSkillsController; }
    set{ _DamageSkillsController = value; }
  }
  private SkillsController _SkillsController;

  [Inject]
  public virtual SkillsController SkillsController { 
    get{ if (_SkillsController == null) _SkillsController = new SkillsController () { Container = Container }; return _SkillsController; }
    set{ _SkillsController = value; }
  }
  private DamageadbleController _DamageadbleController;

  [Inject]
  public virtual DamageadbleController DamageadbleController { 
    get{ if (_DamageadbleController == null) _DamageadbleController = new DamageadbleController () { Container = Container }; return _DamageadbleController; }
    set{ _DamageadbleController = value; }
  }
  private AutoCharacterController _AutoCharacterController;

  [Inject]
  public virtual AutoCharacterController AutoCharacterController { 
    get{ if (_AutoCharacterController == null) _AutoCharacterController = new AutoCharacterController () { Container = Container }; return _AutoCharacterController; }
    set{ _AutoCharacterController = value; }
  }
  private RPGBulletController _RPGBulletController;

  [Inject]
  public virtual RPGBulletController RPGBulletController { 
    get{ if (_RPGBulletController == null) _RPGBulletController = new RPGBulletController () { Container = Container }; return _RPGBulletController; }
    set{ _RPGBulletController = value; }
  }
  private RPGGunController _RPGGunController;

  [Inject]
  public virtual RPGGunController RPGGunController { 
    get{ if (_RPGGunController == null) _RPGGunController = new RPGGunController () { Container = Container }; return _RPGGunController; }
    set{ _RPGGunController = value; }
  }
  private SpawnWaveController _SpawnWaveController;

  [Inject]
  public virtual SpawnWaveController SpawnWaveController { 
    get{ if (_SpawnWaveController == null) _SpawnWaveController = new SpawnWaveController () { Container = Container }; return _SpawnWaveController; }
    set{ _SpawnWaveController = value; }
  }
  private EnemySkillController _EnemySkillController;

  [Inject]
  public virtual EnemySkillController EnemySkillController { 
    get{ if (_EnemySkillController == null) _EnemySkillController = new EnemySkillController () { Container = Container }; return _EnemySkillController; }
    set{ _EnemySkillController = value; }
  }
  private BossController _BossController;

  [Inject]
  public virtual BossController BossController { 
    get{ if (_BossController == null) _BossController = new BossController () { Container = Container }; return _BossController; }
    set{ _BossController = value; }
  }
  private TombStoneController _TombStoneController;

  [Inject]
  public virtual TombStoneController TombStoneController { 
    get{ if (_TombStoneController == null) _TombStoneController = new TombStoneController () { Container = Container }; return _TombStoneController; }
    set{ _TombStoneController = value; }
  }
  private PlaySystemLevelManagerController _PlaySystemLevelManagerController;

  [Inject]
  public virtual PlaySystemLevelManagerController PlaySystemLevelManagerController { 
    get{ if (_PlaySystemLevelManagerController == null) _PlaySystemLevelManagerController = new PlaySystemLevelManagerController () { Container = Container }; return _PlaySystemLevelManagerController; }
    set{ _PlaySystemLevelManagerController = value; }
  }
  private PlaySystemGameController _PlaySystemGameController;

  [Inject]
  public virtual PlaySystemGameController PlaySystemGameController { 
    get{ if (_PlaySystemGameController == null) _PlaySystemGameController = new PlaySystemGameController () { Container = Container }; return _PlaySystemGameController; }
    set{ _PlaySystemGameController = value; }
  }
  private PlaySystemTutorialFirstArmyController _PlaySystemTutorialFirstArmyController;

  [Inject]
  public virtual PlaySystemTutorialFirstArmyController PlaySystemTutorialFirstArmyController { 
    get{ if (_PlaySystemTutorialFirstArmyController == null) _PlaySystemTutorialFirstArmyController = new PlaySystemTutorialFirstArmyController () { Container = Container }; return _PlaySystemTutorialFirstArmyController; }
    set{ _PlaySystemTutorialFirstArmyController = value; }
  }


  public override void Setup ()
  {
    base.Setup ();
    
    // If they were not created yet, this read builds the view model and PlaySystemGameController
    // before either one is registered.
    Container.RegisterViewModel<PlaySystemGameViewModel>(this.PlaySystemGame, "PlaySystemGame");
    
    // Each controller is registered under its own type. An unnamed [Inject] property, such as
    // MapMenuController in the controller bases, is typed to match one of these registrations.
    Container.RegisterController<CharacterController>(this.CharacterController);
    Container.RegisterController<GunController>(this.GunController);
    Container.RegisterController<BulletController>(this.BulletController);
    Container.RegisterController<EnemyController>(this.EnemyController);
    Container.RegisterController<PlayerController>(this.PlayerController);
    Container.RegisterController<BombController>(this.BombController);
    Container.RegisterController<RocketController>(this.RocketController);
    Container.RegisterController<StopTimeController>(this.StopTimeController);
    Container.RegisterController<DamageSkillsController>(this.DamageSkillsController);
    Container.RegisterController<SkillsController>(this.SkillsController);
    Container.RegisterController<DamageadbleController>(this.DamageadbleController);
    Container.RegisterController<AutoCharacterController>(this.AutoCharacterController);
    Container.RegisterController<RPGBulletController>(this.RPGBulletController);
    Container.RegisterController<RPGGunController>(this.RPGGunController);
    Container.RegisterController<SpawnWaveController>(this.SpawnWaveController);
    Container.RegisterController<EnemySkillController>(this.EnemySkillController);
    Container.RegisterController<BossController>(this.BossController);
    Container.RegisterController<TombStoneController>(this.TombStoneController);
    Container.RegisterController<PlaySystemLevelManagerController>(this.PlaySystemLevelManagerController);
    Container.RegisterController<PlaySystemGameController>(this.PlaySystemGameController);
    Container.RegisterController<PlaySystemTutorialFirstArmyController>(this.PlaySystemTutorialFirstArmyController);
    // This comes after all registrations, so the controllers' [Inject] properties, including the
    // named PlaySystemGame, can be filled from what was just registered.
    Container.InjectAll();
    
    // Because initialization runs last, PlaySystemGameController already has its injected
    // dependencies when it sets up the game view model.
    this.PlaySystemGameController.Initialize(PlaySystemGame);

    
  }

  #endregion

  

  /// <summary>
  /// Each transition has its own settings object. _BackToMenuTransition is handed to the menu
  /// scene, and _RestartSceneTransition is handed to the reloaded play scene.
  /// </summary>
  public MenuSceneManagerSettings _BackToMenuTransition = new MenuSceneManagerSettings();
  public PlaySceneManagerSettings _RestartSceneTransition = new PlaySceneManagerSettings();
  /// <summary>
  /// Incoming transitions overwrite this field. The menu's GoToPlayScene and this class's
  /// RestartScene both assign it on the new PlaySceneManager before its completion hook runs.
  /// </summary>
  public PlaySceneManagerSettings _PlaySceneManagerSettings = new PlaySceneManagerSettings();
  
  /// <summary>
  /// This empty hook is called with the loaded MenuSceneManager after its settings are assigned.
  /// Override it to act on the new scene.
  /// </summary>
  public virtual void BackToMenuTransitionComplete (MenuSceneManager sceneManager)
     {

     } 
  /// <summary>
  /// Scene names are read from the settings object each time the transition runs.
  /// </summary>
  public virtual IEnumerable<string> GetBackToMenuScenes ()
  {
    return _BackToMenuTransition._Scenes;
  }
  /// <summary>
  /// The BackToMenu subscription calls this method. The scene array is built from
  /// GetBackToMenuScenes when this method runs, before TransitionLevel is called.
  /// </summary>
  public virtual void BackToMenu ()
  {
  	// The callback sets the new menu manager's _MenuSceneManagerSettings before calling the hook,
  	// so the hook sees the settings already in place.
  	GameManager.TransitionLevel<MenuSceneManager>((container) =>
  	{
  		container._MenuSceneManagerSettings = 	_BackToMenuTransition;
  		BackToMenuTransitionComplete(container);
  	},GetBackToMenuScenes().ToArray());
  }public virtual void RestartSceneTransitionComplete (PlaySceneManager sceneManager)
     {

     } 
  /// <summary>
  /// The scene list for a restart comes from _RestartSceneTransition, not from the
  /// _PlaySceneManagerSettings received on entry.
  /// </summary>
  public virtual IEnumerable<string> GetRestartSceneScenes ()
  {
    return _RestartSceneTransition._Scenes;
  }
  /// <summary>
  /// The RestartScene command subscription calls this method, and it can also be called directly.
  /// </summary>
  public virtual void RestartScene ()
  {
  	// The reloaded manager gets _RestartSceneTransition as its _PlaySceneManagerSettings, and then
  	// the restart hook runs.
  	GameManager.TransitionLevel<PlaySceneManager>((container) =>
  	{
  		container._PlaySceneManagerSettings = 	_RestartSceneTransition;
  		RestartSceneTransitionComplete(container);
  	},GetRestartSceneScenes().ToArray());
  }
  /// <summary>
  /// base.Initialize runs before the subscriptions. The subscriptions read PlaySystemGame, so they
  /// create it if it does not exist yet.
  /// </summary>
  public override void Initialize ()
  {
  	base.Initialize();
  	// Neither command passes a parameter. Both subscriptions are tied to this game object through
  	// DisposeWith.
  	PlaySystemGame.BackToMenu
  		.Subscribe((_)=>{  BackToMenu(); })
  		.DisposeWith(this.gameObject); PlaySystemGame.RestartScene
  		.Subscribe((_)=>{  RestartScene(); })
  		.DisposeWith(this.gameObject);
  }
}
