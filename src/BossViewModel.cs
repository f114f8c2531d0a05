/// <summary>
/// View model of the boss: its skill timings and flags, and the level manager it reports to.
/// </summary>
public class BossViewModel : BossViewModelBase
{
    public BossViewModel(BossControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public BossViewModel()
    {
    }

    /// <summary>
    /// DelayMove, Speed and both cooldowns are plain stored floats with no range check. A value of
    /// zero or below is kept as given.
    /// </summary>
    public virtual float DelayMove
    {
        get { return _DelayMoveProperty.Value; }
        set { _DelayMoveProperty.Value = value; }
    }

    public virtual float Speed
    {
        get { return _SpeedProperty.Value; }
        set { _SpeedProperty.Value = value; }
    }

    public virtual float CooldownEnemyWave
    {
        get { return _CooldownEnemyWaveProperty.Value; }
        set { _CooldownEnemyWaveProperty.Value = value; }
    }

    public virtual float CooldownTombStone
    {
        get { return _CooldownTombStoneProperty.Value; }
        set { _CooldownTombStoneProperty.Value = value; }
    }

    /// <summary>
    /// The three Should flags are stored bools. Nothing in this class sets them itself, so only a
    /// controller or view changes them.
    /// </summary>
    public virtual bool ShouldCreateEnemyWave
    {
        get { return _ShouldCreateEnemyWaveProperty.Value; }
        set { _ShouldCreateEnemyWaveProperty.Value = value; }
    }

    public virtual bool ShouldCreateTombStone
    {
        get { return _ShouldCreateTombStoneProperty.Value; }
        set { _ShouldCreateTombStoneProperty.Value = value; }
    }

    public virtual bool ShouldMove
    {
        get { return _ShouldMoveProperty.Value; }
        set { _ShouldMoveProperty.Value = value; }
    }

    /// <summary>
    /// Assigning the level manager also makes this boss its ParentBoss.
    /// </summary>
    public virtual PlaySystemLevelManagerViewModel PlaySystemLevelManager
    {
        get { return _PlaySystemLevelManagerProperty.Value; }
        set
        {
            // As with the gun on AutoCharacterViewModel, the manager is stored first and only then
            // linked back through ParentBoss. Setting null, or another manager, does not clear
            // ParentBoss on the previous one, so it keeps pointing at this boss.
            _PlaySystemLevelManagerProperty.Value = value;
            if (value != null)
            {
                value.ParentBoss = this;
            }
        }
    }

    /// <summary>
    /// NumbersMove is an int, the same type as the argument of cmdNumbersMoveChange.
    /// </summary>
    public virtual int NumbersMove
    {
        get { return _NumbersMoveProperty.Value; }
        set { _NumbersMoveProperty.Value = value; }
    }

    public virtual bool NotPassLevelChange
    {
        get { return _NotPassLevelChangeProperty.Value; }
        set { _NotPassLevelChangeProperty.Value = value; }
    }

    /// <summary>
    /// The five Time values are stored floats like the delays above. No ordering between them is
    /// enforced here.
    /// </summary>
    public virtual float TimeMove
    {
        get { return _TimeMoveProperty.Value; }
        set { _TimeMoveProperty.Value = value; }
    }

    public virtual float TimeStop
    {
        get { return _TimeStopProperty.Value; }
        set { _TimeStopProperty.Value = value; }
    }

    public virtual float TimeTombStone
    {
        get { return _TimeTombStoneProperty.Value; }
        set { _TimeTombStoneProperty.Value = value; }
    }

    public virtual float TimeEnemyWave
    {
        get { return _TimeEnemyWaveProperty.Value; }
        set { _TimeEnemyWaveProperty.Value = value; }
    }

    public virtual float TimeBossMove
    {
        get { return _TimeBossMoveProperty.Value; }
        set { _TimeBossMoveProperty.Value = value; }
    }

    /// <summary>
    /// StopCheck, CheckCreateEnemyWave and ChekcBossMove, and only these three, also expose their
    /// backing P&lt;bool&gt; itself, so callers can hold the property object. The bool accessors
    /// below read and write that same object's Value, so the two always agree.
    /// </summary>
    public virtual P<bool> StopCheckProperty
    {
        get { return _StopCheckProperty; }
    }

    public virtual bool StopCheck
    {
        get { return _StopCheckProperty.Value; }
        set { _StopCheckProperty.Value = value; }
    }

    public virtual P<bool> CheckCreateEnemyWaveProperty
    {
        get { return _CheckCreateEnemyWaveProperty; }
    }

    public virtual bool CheckCreateEnemyWave
    {
        get { return _CheckCreateEnemyWaveProperty.Value; }
        set { _CheckCreateEnemyWaveProperty.Value = value; }
    }

    public virtual P<bool> ChekcBossMoveProperty
    {
        get { return _ChekcBossMoveProperty; }
    }

    /// <summary>
    /// ChekcBossMove wraps the same object that ChekcBossMoveProperty returns.
    /// </summary>
    public virtual bool ChekcBossMove
    {
        get { return _ChekcBossMoveProperty.Value; }
        set { _ChekcBossMoveProperty.Value = value; }
    }

    /// <summary>
    /// There are eleven command properties. Five take only the sender (CreateEnemyWave,
    /// CreateTombStone, PassLevel, NotPassLevel, cmdEndScene), cmdNumbersMoveChange takes an int,
    /// and the other five take a float.
    /// </summary>
    public virtual CommandWithSender<BossViewModel> CreateEnemyWave
    {
        get { return _CreateEnemyWave; }
        set { _CreateEnemyWave = value; }
    }

    public virtual CommandWithSender<BossViewModel> CreateTombStone
    {
        get { return _CreateTombStone; }
        set { _CreateTombStone = value; }
    }

    public virtual CommandWithSender<BossViewModel> PassLevel
    {
        get { return _PassLevel; }
        set { _PassLevel = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, int> cmdNumbersMoveChange
    {
        get { return _cmdNumbersMoveChange; }
        set { _cmdNumbersMoveChange = value; }
    }

    public virtual CommandWithSender<BossViewModel> NotPassLevel
    {
        get { return _NotPassLevel; }
        set { _NotPassLevel = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkill
    {
        get { return _StartBossSkill; }
        set { _StartBossSkill = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> Stop
    {
        get { return _Stop; }
        set { _Stop = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillTombStone
    {
        get { return _StartBossSkillTombStone; }
        set { _StartBossSkillTombStone = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillEnemyWave
    {
        get { return _StartBossSkillEnemyWave; }
        set { _StartBossSkillEnemyWave = value; }
    }

    public virtual CommandWithSenderAndArgument<BossViewModel, float> StartBossSkillMove
    {
        get { return _StartBossSkillMove; }
        set { _StartBossSkillMove = value; }
    }

    public virtual CommandWithSender<BossViewModel> cmdEndScene
    {
        get { return _cmdEndScene; }
        set { _cmdEndScene = value; }
    }

    protected override void WireCommands(Controller controller)
    {
        // The base is wired first so that the damageable layer's commands exist alongside the
        // boss's own.
        base.WireCommands(controller);
        // If the controller is not a BossControllerBase, ctrl is null and the first assignment
        // throws NullReferenceException. Commands already wired by base stay set.
        var ctrl = controller as BossControllerBase;
        // All eleven controller methods bound here are empty in BossControllerBase, so each
        // command does nothing until a subclass overrides its method.
        CreateEnemyWave = new CommandWithSender<BossViewModel>(this, ctrl.CreateEnemyWave);
        CreateTombStone = new CommandWithSender<BossViewModel>(this, ctrl.CreateTombStone);
        PassLevel = new CommandWithSender<BossViewModel>(this, ctrl.PassLevel);
        cmdNumbersMoveChange = new CommandWithSenderAndArgument<BossViewModel, int>(this, ctrl.cmdNumbersMoveChange);
        NotPassLevel = new CommandWithSender<BossViewModel>(this, ctrl.NotPassLevel);
        StartBossSkill = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctrl.StartBossSkill);
        Stop = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctrl.Stop);
        StartBossSkillTombStone = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctrl.StartBossSkillTombStone);
        StartBossSkillEnemyWave = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctrl.StartBossSkillEnemyWave);
        StartBossSkillMove = new CommandWithSenderAndArgument<BossViewModel, float>(this, ctrl.StartBossSkillMove);
        cmdEndScene = new CommandWithSender<BossViewModel>(this, ctrl.cmdEndScene);
    }
}
