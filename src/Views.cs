/*
 * Ties each view to its view model and passes the model's changes to methods that subclasses can
 * override. In every class, CreateModel resolves that view's controller from GameManager.Container
 * and gives it to RequestViewModel. Bind calls base.Bind first. It then registers a handler
 * through ViewBindings for each property, command or collection whose _Bind flag is true. All the
 * handlers and hooks here are empty virtual methods, so real behavior lives in subclasses. The
 * flags are read only while Bind runs, so a flag has to be set before binding to have any effect.
 */
using Invert.StateMachine;
using UnityEngine;
/// <summary>
/// Gun view base that binds one collection of bullet view models and three gun properties:
/// FireState, BulletsRemaining and ReloadState.
/// </summary>
public class RPGGunViewViewBase : RPGGunViewBase
{
    
    /// <summary>
    /// Given as the last argument of BindToViewCollection for the RPGBullets collection. It shares
    /// the "RPGBullets" group with the container and toggle below, and Bind is the only place it is
    /// read.
    /// </summary>
    [UFGroup("RPGBullets")]
    [UnityEngine.HideInInspector()]
    public bool _RPGBulletsSceneFirst;
    
    /// <summary>
    /// Transform given to BindToViewCollection as the container for the views built from the
    /// RPGBullets collection. Bind is the only place it is read.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFGroup("RPGBullets")]
    public UnityEngine.Transform _RPGBulletsContainer;
    
    /// <summary>
    /// When false, Bind skips the collection binding entirely, so CreateRPGBulletsView,
    /// RPGBulletsAdded and RPGBulletsRemoved are never wired to the model.
    /// </summary>
    [UFToggleGroup("RPGBullets")]
    [UnityEngine.HideInInspector()]
    public bool _BindRPGBullets = true;
    
    /// <summary>
    /// The string in UFRequireInstanceMethod equals the name of the FireStateChanged handler below.
    /// Renaming either side without the other breaks that pairing. When this flag is false,
    /// FireStateChanged is never registered.
    /// </summary>
    [UFToggleGroup("FireState")]
    [UFRequireInstanceMethod("FireStateChanged")]
    [UnityEngine.HideInInspector()]
    public bool _BindFireState = true;
    
    /// <summary>
    /// Gates the int binding for BulletsRemaining. The required-method string has to keep matching
    /// BulletsRemainingChanged.
    /// </summary>
    [UFToggleGroup("BulletsRemaining")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("BulletsRemainingChanged")]
    public bool _BindBulletsRemaining = true;
    
    /// <summary>
    /// Gates the bool binding for ReloadState. The required-method string has to keep matching
    /// ReloadStateChanged.
    /// </summary>
    [UFRequireInstanceMethod("ReloadStateChanged")]
    [UFToggleGroup("ReloadState")]
    [UnityEngine.HideInInspector()]
    public bool _BindReloadState = true;
    
    /// <summary>
    /// Resolves an RPGGunController from the shared GameManager.Container and gives it to
    /// RequestViewModel. The returned view model becomes this view's model. Every class here
    /// follows the same pattern with its own controller type.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<RPGGunController>());
    }
    
    /// <summary>
    /// Factory that the delegate in Bind calls for each element of the bullets collection. By
    /// default it builds the view with InstantiateView. An override can return a differently built
    /// view for the same view model.
    /// </summary>
    public virtual ViewBase CreateRPGBulletsView(RPGBulletViewModel item)
    {
        return this.InstantiateView(item);
    }
    
    /// <summary>
    /// Receives each view that CreateRPGBulletsView produced once the collection binding adds it.
    /// It is empty by default, so nothing happens unless a subclass overrides it.
    /// </summary>
    public virtual void RPGBulletsAdded(ViewBase item)
    {
    }
    
    /// <summary>
    /// Counterpart of RPGBulletsAdded, called with a view when the collection binding removes it.
    /// It is empty by default.
    /// </summary>
    public virtual void RPGBulletsRemoved(ViewBase item)
    {
    }
    
    /// <summary>
    /// Called with the new FireState value when the bound property reports a change. It is empty
    /// here, so subclasses supply the reaction.
    /// </summary>
    public virtual void FireStateChanged(bool value)
    {
    }
    
    /// <summary>
    /// Receives the BulletsRemaining value as an int, which matches the int type argument used when
    /// it is bound.
    /// </summary>
    public virtual void BulletsRemainingChanged(int value)
    {
    }
    
    public virtual void ReloadStateChanged(bool value)
    {
    }
    
    /// <summary>
    /// Calls base.Bind before anything else so the base class's bindings exist before these are
    /// added. Each block then checks its own flag and registers exactly one handler against the
    /// RPGGun model.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindRPGBullets)
        {
            // The delegate converts the generic ViewModel to RPGBulletViewModel with as. An
            // element of any other type therefore reaches CreateRPGBulletsView as null instead of
            // throwing at the cast.
            ViewBindings.BindToViewCollection<RPGBulletViewModel>(this, this.RPGGun._RPGBulletsProperty, delegate (ViewModel viewModel)
            {
                return this.CreateRPGBulletsView((viewModel as RPGBulletViewModel));
            }, this.RPGBulletsAdded, this.RPGBulletsRemoved, this._RPGBulletsContainer, this._RPGBulletsSceneFirst);
        }
        if (this._BindFireState)
        {
            // The bool type argument has to match both the property's value type and the parameter
            // of FireStateChanged, or the method group will not convert.
            ViewBindings.BindProperty<bool>(this, this.RPGGun._FireStateProperty, this.FireStateChanged, true);
        }
        if (this._BindBulletsRemaining)
        {
            // BulletsRemaining is the only int among the gun properties, which is why this call
            // uses BindProperty<int>.
            ViewBindings.BindProperty<int>(this, this.RPGGun._BulletsRemainingProperty, this.BulletsRemainingChanged, true);
        }
        if (this._BindReloadState)
        {
            ViewBindings.BindProperty<bool>(this, this.RPGGun._ReloadStateProperty, this.ReloadStateChanged, true);
        }
    }
}
/// <summary>
/// Skills view base with no bindings of its own. Bind adds nothing after base.Bind, and the only
/// class-specific code is CreateModel resolving a SkillsController.
/// </summary>
public class SkillsViewTimeViewBase : SkillsViewBase
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<SkillsController>());
    }
    
    public override void Bind()
    {
        base.Bind();
    }
}
/// <summary>
/// Same shape as the skills base. It resolves a MainMenuController and binds nothing beyond what
/// base.Bind does.
/// </summary>
public class MainMenuViewViewBase : MainMenuViewBase
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<MainMenuController>());
    }
    
    public override void Bind()
    {
        base.Bind();
    }
}
/// <summary>
/// Same shape again, resolving a StopTimeController with no extra bindings.
/// </summary>
public class StopTimeViewViewBase : StopTimeViewBase
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<StopTimeController>());
    }
    
    public override void Bind()
    {
        base.Bind();
    }
}
/// <summary>
/// Enemy skill view base that binds a single bool, SkillState, from the EnemySkill model to
/// SkillStateChanged.
/// </summary>
public class EnemySkillViewViewBase : EnemySkillViewBase
{
    
    /// <summary>
    /// The required-method string has to stay equal to the SkillStateChanged handler name. When
    /// this flag is false, Bind registers nothing beyond base.Bind.
    /// </summary>
    [UFToggleGroup("SkillState")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("SkillStateChanged")]
    public bool _BindSkillState = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<EnemySkillController>());
    }
    
    public virtual void SkillStateChanged(bool value)
    {
    }
    
    public override void Bind()
    {
        base.Bind();
        if (this._BindSkillState)
        {
            ViewBindings.BindProperty<bool>(this, this.EnemySkill._SkillStateProperty, this.SkillStateChanged, true);
        }
    }
}
/// <summary>
/// Boss view base. It binds Health, three bool flags, the int NumbersMove, four float timers and
/// the Stop command, eleven bindings in all, each behind its own flag.
/// </summary>
public class BossViewViewBase : BossViewBase
{
    
    /// <summary>
    /// Gates the float binding for Health. The string has to stay equal to the handler name
    /// HealthChanged.
    /// </summary>
    [UFToggleGroup("Health")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("HealthChanged")]
    public bool _BindHealth = true;
    
    [UFRequireInstanceMethod("ShouldCreateEnemyWaveChanged")]
    [UFToggleGroup("ShouldCreateEnemyWave")]
    [UnityEngine.HideInInspector()]
    public bool _BindShouldCreateEnemyWave = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("ShouldCreateTombStoneChanged")]
    [UFToggleGroup("ShouldCreateTombStone")]
    public bool _BindShouldCreateTombStone = true;
    
    [UFRequireInstanceMethod("ShouldMoveChanged")]
    [UFToggleGroup("ShouldMove")]
    [UnityEngine.HideInInspector()]
    public bool _BindShouldMove = true;
    
    /// <summary>
    /// NumbersMove is the only int in this class. Its handler NumbersMoveChanged has to keep an int
    /// parameter to match the binding.
    /// </summary>
    [UFRequireInstanceMethod("NumbersMoveChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("NumbersMove")]
    public bool _BindNumbersMove = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("TimeStop")]
    [UFRequireInstanceMethod("TimeStopChanged")]
    public bool _BindTimeStop = true;
    
    /// <summary>
    /// Unlike the flags around it, this one gates a command binding, so it has no
    /// UFRequireInstanceMethod. When it is true, StopExecuted is registered for the Stop command.
    /// </summary>
    [UFToggleGroup("Stop")]
    [UnityEngine.HideInInspector()]
    public bool _BindStop = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("TimeTombStone")]
    [UFRequireInstanceMethod("TimeTombStoneChanged")]
    public bool _BindTimeTombStone = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("TimeEnemyWaveChanged")]
    [UFToggleGroup("TimeEnemyWave")]
    public bool _BindTimeEnemyWave = true;
    
    [UFRequireInstanceMethod("TimeBossMoveChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("TimeBossMove")]
    public bool _BindTimeBossMove = true;
    
    /// <summary>
    /// Resolves a BossController, which RequestViewModel turns into this view's Boss model.
    /// </summary>
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<BossController>());
    }
    
    public virtual void HealthChanged(float value)
    {
    }
    
    public virtual void ShouldCreateEnemyWaveChanged(bool value)
    {
    }
    
    public virtual void ShouldCreateTombStoneChanged(bool value)
    {
    }
    
    public virtual void ShouldMoveChanged(bool value)
    {
    }
    
    public virtual void NumbersMoveChanged(int value)
    {
    }
    
    public virtual void TimeStopChanged(float value)
    {
    }
    
    /// <summary>
    /// Hook registered for the Boss model's Stop command through BindCommandExecuted. It takes no
    /// parameter because the command binding passes no value.
    /// </summary>
    public virtual void StopExecuted()
    {
    }
    
    public virtual void TimeTombStoneChanged(float value)
    {
    }
    
    public virtual void TimeEnemyWaveChanged(float value)
    {
    }
    
    public virtual void TimeBossMoveChanged(float value)
    {
    }
    
    /// <summary>
    /// Registers bindings in the order the flags are checked, which places the Stop command between
    /// the TimeStop and TimeTombStone properties. Each block is independent, so turning one flag
    /// off leaves all the others intact.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindHealth)
        {
            ViewBindings.BindProperty<float>(this, this.Boss._HealthProperty, this.HealthChanged, true);
        }
        if (this._BindShouldCreateEnemyWave)
        {
            ViewBindings.BindProperty<bool>(this, this.Boss._ShouldCreateEnemyWaveProperty, this.ShouldCreateEnemyWaveChanged, true);
        }
        if (this._BindShouldCreateTombStone)
        {
            ViewBindings.BindProperty<bool>(this, this.Boss._ShouldCreateTombStoneProperty, this.ShouldCreateTombStoneChanged, true);
        }
        if (this._BindShouldMove)
        {
            ViewBindings.BindProperty<bool>(this, this.Boss._ShouldMoveProperty, this.ShouldMoveChanged, true);
        }
        if (this._BindNumbersMove)
        {
            // BindProperty<int> here matches the int NumbersMove property and the int parameter of
            // NumbersMoveChanged.
            ViewBindings.BindProperty<int>(this, this.Boss._NumbersMoveProperty, this.NumbersMoveChanged, true);
        }
        if (this._BindTimeStop)
        {
            ViewBindings.BindProperty<float>(this, this.Boss._TimeStopProperty, this.TimeStopChanged, true);
        }
        if (this._BindStop)
        {
            // BindCommandExecuted needs no type argument because the Stop command carries no value
            // to the handler.
            ViewBindings.BindCommandExecuted(this, this.Boss.Stop, this.StopExecuted);
        }
        if (this._BindTimeTombStone)
        {
            ViewBindings.BindProperty<float>(this, this.Boss._TimeTombStoneProperty, this.TimeTombStoneChanged, true);
        }
        if (this._BindTimeEnemyWave)
        {
            ViewBindings.BindProperty<float>(this, this.Boss._TimeEnemyWaveProperty, this.TimeEnemyWaveChanged, true);
        }
        if (this._BindTimeBossMove)
        {
            ViewBindings.BindProperty<float>(this, this.Boss._TimeBossMoveProperty, this.TimeBossMoveChanged, true);
        }
    }
}
/// <summary>
/// Tomb stone view base. It binds an Enemy collection that produces enemy views, along with the
/// ShouldCreateEnemy and Health properties.
/// </summary>
public class TombStoneViewViewBase : TombStoneViewBase
{
    
    /// <summary>
    /// Given as the last argument of BindToViewCollection for the Enemy collection, next to
    /// _EnemyContainer. Bind is the only place it is read.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFGroup("Enemy")]
    public bool _EnemySceneFirst;
    
    /// <summary>
    /// Transform given to BindToViewCollection as the container for the enemy views built from the
    /// Enemy collection.
    /// </summary>
    [UFGroup("Enemy")]
    [UnityEngine.HideInInspector()]
    public UnityEngine.Transform _EnemyContainer;
    
    /// <summary>
    /// When false, the Enemy collection is not bound, so CreateEnemyView, EnemyAdded and
    /// EnemyRemoved are never called from here.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("Enemy")]
    public bool _BindEnemy = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("ShouldCreateEnemy")]
    [UFRequireInstanceMethod("ShouldCreateEnemyChanged")]
    public bool _BindShouldCreateEnemy = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("HealthChanged")]
    [UFToggleGroup("Health")]
    public bool _BindHealth = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<TombStoneController>());
    }
    
    /// <summary>
    /// Called through the delegate in Bind for each enemy view model in the collection. The default
    /// builds the view with InstantiateView.
    /// </summary>
    public virtual ViewBase CreateEnemyView(EnemyViewModel item)
    {
        return this.InstantiateView(item);
    }
    
    /// <summary>
    /// Receives each enemy view after the collection binding adds it. It is empty by default.
    /// </summary>
    public virtual void EnemyAdded(ViewBase item)
    {
    }
    
    public virtual void EnemyRemoved(ViewBase item)
    {
    }
    
    public virtual void ShouldCreateEnemyChanged(bool value)
    {
    }
    
    public virtual void HealthChanged(float value)
    {
    }
    
    /// <summary>
    /// Calls base.Bind first. It then binds the Enemy collection, ShouldCreateEnemy and Health,
    /// each only if its flag is set.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindEnemy)
        {
            // The as cast yields null for any element that is not an EnemyViewModel, and that null
            // is what CreateEnemyView receives.
            ViewBindings.BindToViewCollection<EnemyViewModel>(this, this.TombStone._EnemyProperty, delegate (ViewModel viewModel)
            {
                return this.CreateEnemyView((viewModel as EnemyViewModel));
            }, this.EnemyAdded, this.EnemyRemoved, this._EnemyContainer, this._EnemySceneFirst);
        }
        if (this._BindShouldCreateEnemy)
        {
            ViewBindings.BindProperty<bool>(this, this.TombStone._ShouldCreateEnemyProperty, this.ShouldCreateEnemyChanged, true);
        }
        if (this._BindHealth)
        {
            ViewBindings.BindProperty<float>(this, this.TombStone._HealthProperty, this.HealthChanged, true);
        }
    }
}
/// <summary>
/// Level manager view base that binds the bool TimePassLevelState and two commands, NotPassLevel
/// and PassLevel.
/// </summary>
public class PlaySystemLevelManagerViewViewBase : PlaySystemLevelManagerViewBase
{
    
    [UFToggleGroup("TimePassLevelState")]
    [UFRequireInstanceMethod("TimePassLevelStateChanged")]
    [UnityEngine.HideInInspector()]
    public bool _BindTimePassLevelState = true;
    
    /// <summary>
    /// This flag gates a command binding, so it has no required-method attribute.
    /// NotPassLevelExecuted is the hook registered when it is true.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("NotPassLevel")]
    public bool _BindNotPassLevel = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("PassLevel")]
    public bool _BindPassLevel = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlaySystemLevelManagerController>());
    }
    
    public virtual void TimePassLevelStateChanged(bool value)
    {
    }
    
    /// <summary>
    /// Hook registered for the NotPassLevel command. It is empty by default and takes no value.
    /// </summary>
    public virtual void NotPassLevelExecuted()
    {
    }
    
    public virtual void PassLevelExecuted()
    {
    }
    
    /// <summary>
    /// Binds the state property first and then the two commands, each behind its own flag, after
    /// base.Bind.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindTimePassLevelState)
        {
            ViewBindings.BindProperty<bool>(this, this.PlaySystemLevelManager._TimePassLevelStateProperty, this.TimePassLevelStateChanged, true);
        }
        if (this._BindNotPassLevel)
        {
            ViewBindings.BindCommandExecuted(this, this.PlaySystemLevelManager.NotPassLevel, this.NotPassLevelExecuted);
        }
        if (this._BindPassLevel)
        {
            ViewBindings.BindCommandExecuted(this, this.PlaySystemLevelManager.PassLevel, this.PassLevelExecuted);
        }
    }
}
/// <summary>
/// Game view base that binds nothing beyond base.Bind and resolves a PlaySystemGameController.
/// </summary>
public class PlaySystemGameViewViewBase : PlaySystemGameViewBase
{
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<PlaySystemGameController>());
    }
    
    public override void Bind()
    {
        base.Bind();
    }
}
/// <summary>
/// Team info view base with the largest binding set in the file. It has 31 flags: two State
/// properties, five float stats, eight commands, fifteen per-color float stats and a cmdCheckUpdate
/// command.
/// </summary>
public class TeamInfoViewViewBase : TeamInfoViewBase
{
    
    /// <summary>
    /// TeamInfoState is a State from Invert.StateMachine. Its handler, TeamInfoStateChanged, turns
    /// the state's runtime type into a call to one of three character hooks.
    /// </summary>
    [UFRequireInstanceMethod("TeamInfoStateChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("TeamInfoState")]
    public bool _BindTeamInfoState = true;
    
    /// <summary>
    /// TeamInfoTrainState feeds TeamInfoTrainStateChanged, which passes control to one of five
    /// train hooks based on the state's type.
    /// </summary>
    [UFRequireInstanceMethod("TeamInfoTrainStateChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("TeamInfoTrainState")]
    public bool _BindTeamInfoTrainState = true;
    
    /// <summary>
    /// The five plain stats (Damage, Special, Reload, Clip, Firerate) are floats. Each has a flag
    /// whose required-method string has to match its Changed handler.
    /// </summary>
    [UFToggleGroup("Damage")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("DamageChanged")]
    public bool _BindDamage = true;
    
    [UFToggleGroup("Special")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("SpecialChanged")]
    public bool _BindSpecial = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("ReloadChanged")]
    [UFToggleGroup("Reload")]
    public bool _BindReload = true;
    
    [UFRequireInstanceMethod("ClipChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("Clip")]
    public bool _BindClip = true;
    
    [UFRequireInstanceMethod("FirerateChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("Firerate")]
    public bool _BindFirerate = true;
    
    /// <summary>
    /// Flags named with cmd gate command bindings only, which is why none of them carries
    /// UFRequireInstanceMethod.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdRed")]
    public bool _BindcmdRed = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdPurple")]
    public bool _BindcmdPurple = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdGreen")]
    public bool _BindcmdGreen = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdDamage")]
    public bool _BindcmdDamage = true;
    
    [UFToggleGroup("cmdSpecial")]
    [UnityEngine.HideInInspector()]
    public bool _BindcmdSpecial = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdClip")]
    public bool _BindcmdClip = true;
    
    [UFToggleGroup("cmdReload")]
    [UnityEngine.HideInInspector()]
    public bool _BindcmdReload = true;
    
    [UFToggleGroup("cmdFirerate")]
    [UnityEngine.HideInInspector()]
    public bool _BindcmdFirerate = true;
    
    /// <summary>
    /// The fifteen per-color stats are built as color prefix plus stat name, for red, purple and
    /// green crossed with the five stats. Each is a float with a matching Changed handler.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("RedDamage")]
    [UFRequireInstanceMethod("RedDamageChanged")]
    public bool _BindRedDamage = true;
    
    [UFRequireInstanceMethod("RedSpecialChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("RedSpecial")]
    public bool _BindRedSpecial = true;
    
    [UFRequireInstanceMethod("RedReloadChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("RedReload")]
    public bool _BindRedReload = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("RedClipChanged")]
    [UFToggleGroup("RedClip")]
    public bool _BindRedClip = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("RedFirerateChanged")]
    [UFToggleGroup("RedFirerate")]
    public bool _BindRedFirerate = true;
    
    [UFRequireInstanceMethod("PurpleDamageChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("PurpleDamage")]
    public bool _BindPurpleDamage = true;
    
    [UFToggleGroup("PurpleSpecial")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("PurpleSpecialChanged")]
    public bool _BindPurpleSpecial = true;
    
    [UFRequireInstanceMethod("PurpleReloadChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("PurpleReload")]
    public bool _BindPurpleReload = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("PurpleClipChanged")]
    [UFToggleGroup("PurpleClip")]
    public bool _BindPurpleClip = true;
    
    [UFRequireInstanceMethod("PurpleFirerateChanged")]
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("PurpleFirerate")]
    public bool _BindPurpleFirerate = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("GreenDamage")]
    [UFRequireInstanceMethod("GreenDamageChanged")]
    public bool _BindGreenDamage = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("GreenSpecialChanged")]
    [UFToggleGroup("GreenSpecial")]
    public bool _BindGreenSpecial = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("GreenReload")]
    [UFRequireInstanceMethod("GreenReloadChanged")]
    public bool _BindGreenReload = true;
    
    [UFToggleGroup("GreenClip")]
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("GreenClipChanged")]
    public bool _BindGreenClip = true;
    
    [UnityEngine.HideInInspector()]
    [UFRequireInstanceMethod("GreenFirerateChanged")]
    [UFToggleGroup("GreenFirerate")]
    public bool _BindGreenFirerate = true;
    
    /// <summary>
    /// Gates the last binding Bind makes, the cmdCheckUpdate command.
    /// </summary>
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdCheckUpdate")]
    public bool _BindcmdCheckUpdate = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<TeamInfoController>());
    }
    
    /// <summary>
    /// Picks a hook from the new state's runtime type using is. The checks are separate ifs rather
    /// than else-if, so a value matching more than one type runs every matching hook in red,
    /// purple, green order. A null value, or a state of any other type, runs none. For example, a
    /// RedCharacter instance that is neither PurpleCharacter nor GreenCharacter calls only
    /// OnRedCharacter.
    /// </summary>
    public virtual void TeamInfoStateChanged(State value)
    {
        if ((value is RedCharacter))
        {
            this.OnRedCharacter();
        }
        if ((value is PurpleCharacter))
        {
            this.OnPurpleCharacter();
        }
        if ((value is GreenCharacter))
        {
            this.OnGreenCharacter();
        }
    }
    
    /// <summary>
    /// Empty hook reached from TeamInfoStateChanged when the state is a RedCharacter. Override this
    /// hook rather than TeamInfoStateChanged to react to a single state while keeping the type
    /// checks.
    /// </summary>
    public virtual void OnRedCharacter()
    {
    }
    
    public virtual void OnPurpleCharacter()
    {
    }
    
    public virtual void OnGreenCharacter()
    {
    }
    
    /// <summary>
    /// Same kind of dispatch as TeamInfoStateChanged, but for the training state. It runs five
    /// independent is checks in the order damage, special, reload, clip, firerate. A null value or
    /// an unlisted state calls no hook.
    /// </summary>
    public virtual void TeamInfoTrainStateChanged(State value)
    {
        if ((value is TrainDamage))
        {
            this.OnTrainDamage();
        }
        if ((value is TrainSpecial))
        {
            this.OnTrainSpecial();
        }
        if ((value is TrainReload))
        {
            this.OnTrainReload();
        }
        if ((value is TrainClip))
        {
            this.OnTrainClip();
        }
        if ((value is TrainFirerate))
        {
            this.OnTrainFirerate();
        }
    }
    
    /// <summary>
    /// Empty hook reached when the training state is a TrainDamage. The other four train hooks
    /// follow the same pattern for their own state types.
    /// </summary>
    public virtual void OnTrainDamage()
    {
    }
    
    public virtual void OnTrainSpecial()
    {
    }
    
    public virtual void OnTrainReload()
    {
    }
    
    public virtual void OnTrainClip()
    {
    }
    
    public virtual void OnTrainFirerate()
    {
    }
    
    /// <summary>
    /// Handler for the float Damage stat. It receives only the new value, so any comparison with
    /// the previous value would have to be kept by the subclass.
    /// </summary>
    public virtual void DamageChanged(float value)
    {
    }
    
    public virtual void SpecialChanged(float value)
    {
    }
    
    public virtual void ReloadChanged(float value)
    {
    }
    
    public virtual void ClipChanged(float value)
    {
    }
    
    public virtual void FirerateChanged(float value)
    {
    }
    
    /// <summary>
    /// Empty hook registered in Bind for the cmdRed command on the TeamInfo model. The cmd hooks
    /// below are registered the same way for their same-named commands.
    /// </summary>
    public virtual void cmdRedExecuted()
    {
    }
    
    public virtual void cmdPurpleExecuted()
    {
    }
    
    public virtual void cmdGreenExecuted()
    {
    }
    
    public virtual void cmdDamageExecuted()
    {
    }
    
    public virtual void cmdSpecialExecuted()
    {
    }
    
    public virtual void cmdClipExecuted()
    {
    }
    
    public virtual void cmdReloadExecuted()
    {
    }
    
    public virtual void cmdFirerateExecuted()
    {
    }
    
    /// <summary>
    /// First of the per-color stat handlers, receiving the RedDamage float. The purple and green
    /// groups below mirror the red group.
    /// </summary>
    public virtual void RedDamageChanged(float value)
    {
    }
    
    public virtual void RedSpecialChanged(float value)
    {
    }
    
    public virtual void RedReloadChanged(float value)
    {
    }
    
    public virtual void RedClipChanged(float value)
    {
    }
    
    public virtual void RedFirerateChanged(float value)
    {
    }
    
    public virtual void PurpleDamageChanged(float value)
    {
    }
    
    public virtual void PurpleSpecialChanged(float value)
    {
    }
    
    public virtual void PurpleReloadChanged(float value)
    {
    }
    
    public virtual void PurpleClipChanged(float value)
    {
    }
    
    public virtual void PurpleFirerateChanged(float value)
    {
    }
    
    public virtual void GreenDamageChanged(float value)
    {
    }
    
    public virtual void GreenSpecialChanged(float value)
    {
    }
    
    public virtual void GreenReloadChanged(float value)
    {
    }
    
    public virtual void GreenClipChanged(float value)
    {
    }
    
    public virtual void GreenFirerateChanged(float value)
    {
    }
    
    /// <summary>
    /// Hook for cmdCheckUpdate, registered last in Bind. It is empty by default.
    /// </summary>
    public virtual void cmdCheckUpdateExecuted()
    {
    }
    
    /// <summary>
    /// Calls base.Bind. It then checks all 31 flags in the same order the fields are declared,
    /// registering each property or command handler against the TeamInfo model.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindTeamInfoState)
        {
            // BindProperty<State> passes the new State object to TeamInfoStateChanged, which then
            // picks a hook by the object's type.
            ViewBindings.BindProperty<State>(this, this.TeamInfo._TeamInfoStateProperty, this.TeamInfoStateChanged, true);
        }
        if (this._BindTeamInfoTrainState)
        {
            ViewBindings.BindProperty<State>(this, this.TeamInfo._TeamInfoTrainStateProperty, this.TeamInfoTrainStateChanged, true);
        }
        if (this._BindDamage)
        {
            // The five plain stat bindings all use BindProperty<float> to match their float
            // handlers.
            ViewBindings.BindProperty<float>(this, this.TeamInfo._DamageProperty, this.DamageChanged, true);
        }
        if (this._BindSpecial)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._SpecialProperty, this.SpecialChanged, true);
        }
        if (this._BindReload)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._ReloadProperty, this.ReloadChanged, true);
        }
        if (this._BindClip)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._ClipProperty, this.ClipChanged, true);
        }
        if (this._BindFirerate)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._FirerateProperty, this.FirerateChanged, true);
        }
        if (this._BindcmdRed)
        {
            // Each command binding pairs a TeamInfo command with its Executed hook. None of them
            // passes a value.
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdRed, this.cmdRedExecuted);
        }
        if (this._BindcmdPurple)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdPurple, this.cmdPurpleExecuted);
        }
        if (this._BindcmdGreen)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdGreen, this.cmdGreenExecuted);
        }
        if (this._BindcmdDamage)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdDamage, this.cmdDamageExecuted);
        }
        if (this._BindcmdSpecial)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdSpecial, this.cmdSpecialExecuted);
        }
        if (this._BindcmdClip)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdClip, this.cmdClipExecuted);
        }
        if (this._BindcmdReload)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdReload, this.cmdReloadExecuted);
        }
        if (this._BindcmdFirerate)
        {
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdFirerate, this.cmdFirerateExecuted);
        }
        // Per-color bindings are registered in blocks of five: all red stats, then all purple,
        // then all green.
        if (this._BindRedDamage)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._RedDamageProperty, this.RedDamageChanged, true);
        }
        if (this._BindRedSpecial)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._RedSpecialProperty, this.RedSpecialChanged, true);
        }
        if (this._BindRedReload)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._RedReloadProperty, this.RedReloadChanged, true);
        }
        if (this._BindRedClip)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._RedClipProperty, this.RedClipChanged, true);
        }
        if (this._BindRedFirerate)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._RedFirerateProperty, this.RedFirerateChanged, true);
        }
        if (this._BindPurpleDamage)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._PurpleDamageProperty, this.PurpleDamageChanged, true);
        }
        if (this._BindPurpleSpecial)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._PurpleSpecialProperty, this.PurpleSpecialChanged, true);
        }
        if (this._BindPurpleReload)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._PurpleReloadProperty, this.PurpleReloadChanged, true);
        }
        if (this._BindPurpleClip)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._PurpleClipProperty, this.PurpleClipChanged, true);
        }
        if (this._BindPurpleFirerate)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._PurpleFirerateProperty, this.PurpleFirerateChanged, true);
        }
        if (this._BindGreenDamage)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._GreenDamageProperty, this.GreenDamageChanged, true);
        }
        if (this._BindGreenSpecial)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._GreenSpecialProperty, this.GreenSpecialChanged, true);
        }
        if (this._BindGreenReload)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._GreenReloadProperty, this.GreenReloadChanged, true);
        }
        if (this._BindGreenClip)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._GreenClipProperty, this.GreenClipChanged, true);
        }
        if (this._BindGreenFirerate)
        {
            ViewBindings.BindProperty<float>(this, this.TeamInfo._GreenFirerateProperty, this.GreenFirerateChanged, true);
        }
        if (this._BindcmdCheckUpdate)
        {
            // Final binding. Any binding added after it runs only after every TeamInfo binding
            // above is registered.
            ViewBindings.BindCommandExecuted(this, this.TeamInfo.cmdCheckUpdate, this.cmdCheckUpdateExecuted);
        }
    }
}
/// <summary>
/// Map menu view base that binds two commands, cmdChangeMoney and cmdChangeDiamonds, and no
/// properties.
/// </summary>
public class MapMenuViewViewBase : MapMenuViewBase
{
    
    [UFToggleGroup("cmdChangeMoney")]
    [UnityEngine.HideInInspector()]
    public bool _BindcmdChangeMoney = true;
    
    [UnityEngine.HideInInspector()]
    [UFToggleGroup("cmdChangeDiamonds")]
    public bool _BindcmdChangeDiamonds = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<MapMenuController>());
    }
    
    public virtual void cmdChangeMoneyExecuted()
    {
    }
    
    public virtual void cmdChangeDiamondsExecuted()
    {
    }
    
    /// <summary>
    /// After base.Bind, registers each command hook only if its flag is true. Neither hook receives
    /// a value.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindcmdChangeMoney)
        {
            ViewBindings.BindCommandExecuted(this, this.MapMenu.cmdChangeMoney, this.cmdChangeMoneyExecuted);
        }
        if (this._BindcmdChangeDiamonds)
        {
            ViewBindings.BindCommandExecuted(this, this.MapMenu.cmdChangeDiamonds, this.cmdChangeDiamondsExecuted);
        }
    }
}
/// <summary>
/// Derives from BulletViewBase and resolves a BulletController, so this view works with the Bullet
/// model type. Its only binding is Health.
/// </summary>
public class PurpleBulletViewViewBase : BulletViewBase
{
    
    [UFRequireInstanceMethod("HealthChanged")]
    [UFToggleGroup("Health")]
    [UnityEngine.HideInInspector()]
    public bool _BindHealth = true;
    
    public override ViewModel CreateModel()
    {
        return this.RequestViewModel(GameManager.Container.Resolve<BulletController>());
    }
    
    public virtual void HealthChanged(float value)
    {
    }
    
    /// <summary>
    /// Calls base.Bind and then registers HealthChanged against the Bullet model's Health property
    /// when _BindHealth is true.
    /// </summary>
    public override void Bind()
    {
        base.Bind();
        if (this._BindHealth)
        {
            // The float type argument matches both the Health property and the float parameter of
            // HealthChanged.
            ViewBindings.BindProperty<float>(this, this.Bullet._HealthProperty, this.HealthChanged, true);
        }
    }
}
