/// <summary>
/// Holds the boss's observable state on top of the DamageadbleViewModel base: movement delay, speed
/// and timers, cooldowns and timers for its tomb-stone and enemy-wave skills, bool flags for which
/// action is wanted, and a link to a level manager view model. Bind runs the base binding first. It
/// then creates each property wrapper with this view model as owner and a fixed name, so every
/// property field is null until Bind has run. The commands all take the concrete BossViewModel as
/// sender, and some also carry an int or float argument.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class BossViewModelBase : DamageadbleViewModel
{
    /// <summary>
    /// Float properties for movement and skill pacing. Bind names each one by dropping the leading
    /// underscore and the trailing "Property", so _DelayMoveProperty becomes "DelayMove".
    /// </summary>
    public P<float> _DelayMoveProperty;
    public P<float> _SpeedProperty;
    public P<float> _CooldownEnemyWaveProperty;
    public P<float> _CooldownTombStoneProperty;
    /// <summary>
    /// Bool flags for the boss's actions. This class only creates them in Bind and never sets their
    /// values.
    /// </summary>
    public P<bool> _ShouldCreateEnemyWaveProperty;
    public P<bool> _ShouldCreateTombStoneProperty;
    public P<bool> _ShouldMoveProperty;
    /// <summary>
    /// Holds another view model rather than a plain value, tying this boss to a
    /// PlaySystemLevelManagerViewModel instance.
    /// </summary>
    public P<PlaySystemLevelManagerViewModel> _PlaySystemLevelManagerProperty;
    public P<int> _NumbersMoveProperty;
    public P<bool> _NotPassLevelChangeProperty;
    /// <summary>
    /// Time-valued floats for the move, stop and skill phases, kept apart from the two cooldown
    /// values above.
    /// </summary>
    public P<float> _TimeMoveProperty;
    public P<float> _TimeStopProperty;
    public P<float> _TimeTombStoneProperty;
    public P<float> _TimeEnemyWaveProperty;
    public P<float> _TimeBossMoveProperty;
    public P<bool> _StopCheckProperty;
    public P<bool> _CheckCreateEnemyWaveProperty;
    public P<bool> _ChekcBossMoveProperty;
    /// <summary>
    /// Commands typed on the concrete BossViewModel. Those with a float argument take a number per
    /// call, and _cmdNumbersMoveChange takes an int.
    /// </summary>
    protected CommandWithSender<BossViewModel> _CreateEnemyWave;
    protected CommandWithSender<BossViewModel> _CreateTombStone;
    protected CommandWithSender<BossViewModel> _PassLevel;
    protected CommandWithSenderAndArgument<BossViewModel, int> _cmdNumbersMoveChange;
    protected CommandWithSender<BossViewModel> _NotPassLevel;
    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkill;
    protected CommandWithSenderAndArgument<BossViewModel, float> _Stop;
    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillTombStone;
    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillEnemyWave;
    protected CommandWithSenderAndArgument<BossViewModel, float> _StartBossSkillMove;
    protected CommandWithSender<BossViewModel> _cmdEndScene;
    public BossViewModelBase (BossControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public BossViewModelBase ()
    {
    }

    public override void Bind ()
    {
        // The base binding must come first, so the properties inherited from DamageadbleViewModel
        // exist before the boss adds its own.
        base.Bind();
        _DelayMoveProperty = new P<float>(this, "DelayMove");
        _SpeedProperty = new P<float>(this, "Speed");
        _CooldownEnemyWaveProperty = new P<float>(this, "CooldownEnemyWave");
        _CooldownTombStoneProperty = new P<float>(this, "CooldownTombStone");
        _ShouldCreateEnemyWaveProperty = new P<bool>(this, "ShouldCreateEnemyWave");
        _ShouldCreateTombStoneProperty = new P<bool>(this, "ShouldCreateTombStone");
        _ShouldMoveProperty = new P<bool>(this, "ShouldMove");
        _PlaySystemLevelManagerProperty = new P<PlaySystemLevelManagerViewModel>(this, "PlaySystemLevelManager");
        _NumbersMoveProperty = new P<int>(this, "NumbersMove");
        _NotPassLevelChangeProperty = new P<bool>(this, "NotPassLevelChange");
        _TimeMoveProperty = new P<float>(this, "TimeMove");
        _TimeStopProperty = new P<float>(this, "TimeStop");
        _TimeTombStoneProperty = new P<float>(this, "TimeTombStone");
        _TimeEnemyWaveProperty = new P<float>(this, "TimeEnemyWave");
        _TimeBossMoveProperty = new P<float>(this, "TimeBossMove");
        _StopCheckProperty = new P<bool>(this, "StopCheck");
        _CheckCreateEnemyWaveProperty = new P<bool>(this, "CheckCreateEnemyWave");
        _ChekcBossMoveProperty = new P<bool>(this, "ChekcBossMove");
    }
}
