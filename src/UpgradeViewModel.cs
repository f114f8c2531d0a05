/// <summary>
/// Holds the state of one upgrade entry as observable properties and commands for data binding,
/// with UpgradeIntention selecting which upgrade the entry stands for. Twenty Compute methods each
/// turn that intention into a boolean that is true only when the intention equals one particular
/// enum member, and each such flag has a matching container getter and value accessor. WireCommands
/// pairs every command with the handler of the same name on an UpgradeControllerBase and passes
/// this view model as the sender. Write and Read persist only the intention, the state-machine
/// state and EnableGameObject under fixed keys. FillProperties and FillCommands publish the
/// properties and commands as descriptor lists.
/// </summary>
public class UpgradeViewModel : UpgradeViewModelBase {
    /// <summary>
    /// Plain reference to the owning map menu. Unlike the other state, it has no observable
    /// container, Write does not save it and FillProperties does not list it, so Read leaves it
    /// untouched.
    /// </summary>
    private MapMenuViewModel _ParentMapMenu;
    /// <summary>
    /// Hands the controller and the initialize flag unchanged to UpgradeViewModelBase; this body
    /// adds no setup of its own.
    /// </summary>
    public UpgradeViewModel(UpgradeControllerBase controller, bool initialize = true) : base(controller, initialize) {
    }
    /// <summary>
    /// Takes no controller, so this body wires nothing; the cmd properties get their values only
    /// when WireCommands is called with a controller.
    /// </summary>
    public UpgradeViewModel() {
    }
    /// <summary>
    /// Each Compute method below answers one question: does UpgradeIntention equal this member? For
    /// example, with UpgradeIntention set to PlayMoneyDropAmount this returns true, while
    /// ComputeUpgradeComputedPropertyBombAOE returns false.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyPlayMoneyDropAmount() {
        return this.UpgradeIntention == global::UpgradeIntention.PlayMoneyDropAmount;
    }
    public override bool ComputeUpgradeComputedPropertyPlayStateReward() {
        return this.UpgradeIntention == global::UpgradeIntention.PlayStateReward;
    }
    public override bool ComputeUpgradeComputedPropertyPlayIncreaseCritChange() {
        return this.UpgradeIntention == global::UpgradeIntention.PlayIncreaseCritChange;
    }
    public override bool ComputeUpgradeComputedPropertyPlayIncreaseBaseHP() {
        return this.UpgradeIntention == global::UpgradeIntention.PlayIncreaseBaseHP;
    }
    /// <summary>
    /// With UpgradeIntention set to BombDamage this returns false, because AOE and damage are
    /// separate members and only ComputeUpgradeComputedPropertyBombDamage compares against
    /// BombDamage.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyBombAOE() {
        return this.UpgradeIntention == global::UpgradeIntention.BombAOE;
    }
    /// <summary>
    /// Sits among the bomb checks but compares against RocketDamage. The order of these methods has
    /// no effect, since each one reads only UpgradeIntention.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyRocketDamage() {
        return this.UpgradeIntention == global::UpgradeIntention.RocketDamage;
    }
    public override bool ComputeUpgradeComputedPropertyBombCooldown() {
        return this.UpgradeIntention == global::UpgradeIntention.BombCooldown;
    }
    public override bool ComputeUpgradeComputedPropertyBombMiniStun() {
        return this.UpgradeIntention == global::UpgradeIntention.BombMiniStun;
    }
    public override bool ComputeUpgradeComputedPropertyRocketAOE() {
        return this.UpgradeIntention == global::UpgradeIntention.RocketAOE;
    }
    public override bool ComputeUpgradeComputedPropertyBombDamage() {
        return this.UpgradeIntention == global::UpgradeIntention.BombDamage;
    }
    /// <summary>
    /// Compares against RocketCooldown. For this upgrade the flag pair is
    /// UpgradeComputedPropertyRocketCooldow and the command is cmdRocketCooldown, so a change to it
    /// means searching for all three spellings.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyRocketCooldow() {
        return this.UpgradeIntention == global::UpgradeIntention.RocketCooldown;
    }
    /// <summary>
    /// Its flag pair is UpgradeComputedPropertyRocketDouble, but its command is cmdRocketDuble, so
    /// the flag and the command for this upgrade do not share a name stem.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyRocketDouble() {
        return this.UpgradeIntention == global::UpgradeIntention.RocketDouble;
    }
    /// <summary>
    /// The four StopTime checks come in first and second groups, each with a duration member and a
    /// cooldown member. Each of the four compares against a different member.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertyStopTimeFirtDuration() {
        return this.UpgradeIntention == global::UpgradeIntention.StopTimeFirtDuration;
    }
    public override bool ComputeUpgradeComputedPropertyStopTimeFirtCooldown() {
        return this.UpgradeIntention == global::UpgradeIntention.StopTimeFirtCooldown;
    }
    public override bool ComputeUpgradeComputedPropertyStopTimeSecondDuration() {
        return this.UpgradeIntention == global::UpgradeIntention.StopTimeSecondDuration;
    }
    public override bool ComputeUpgradeComputedPropertyStopTimeSecondCooldown() {
        return this.UpgradeIntention == global::UpgradeIntention.StopTimeSecondCooldown;
    }
    /// <summary>
    /// Sprint, Vanguard, Captain and ComeToUs follow the same equality rule. Each has a flag pair
    /// and a command, but this class gives them no other handling.
    /// </summary>
    public override bool ComputeUpgradeComputedPropertySprint() {
        return this.UpgradeIntention == global::UpgradeIntention.Sprint;
    }
    public override bool ComputeUpgradeComputedPropertyVanguard() {
        return this.UpgradeIntention == global::UpgradeIntention.Vanguard;
    }
    public override bool ComputeUpgradeComputedPropertyCaptain() {
        return this.UpgradeIntention == global::UpgradeIntention.Captain;
    }
    public override bool ComputeUpgradeComputedPropertyComeToUs() {
        return this.UpgradeIntention == global::UpgradeIntention.ComeToUs;
    }
    /// <summary>
    /// Returns the P&lt;UpgradeIntention&gt; container itself, so callers can hold the container.
    /// UpgradeIntention below works through its Value.
    /// </summary>
    public virtual P<UpgradeIntention> UpgradeIntentionProperty {
        get {
            return _UpgradeIntentionProperty;
        }
    }
    /// <summary>
    /// The setter writes into the shared container, so every holder of UpgradeIntentionProperty
    /// sees the new value. The Compute methods read the intention through this getter.
    /// </summary>
    public virtual UpgradeIntention UpgradeIntention {
        get {
            return _UpgradeIntentionProperty.Value;
        }
        set {
            _UpgradeIntentionProperty.Value = value;
        }
    }
    /// <summary>
    /// Exposes the UpgradeStateMachine itself. Read needs its SetState method, which takes a state
    /// name, and the plain UpgradeState accessor does not offer that.
    /// </summary>
    public virtual UpgradeStateMachine UpgradeStateProperty {
        get {
            return _UpgradeStateProperty;
        }
    }
    /// <summary>
    /// Value is an Invert.StateMachine.State. Write saves only its Name, so Read can bring back
    /// only a state that SetState can find by that name.
    /// </summary>
    public virtual Invert.StateMachine.State UpgradeState {
        get {
            return _UpgradeStateProperty.Value;
        }
        set {
            _UpgradeStateProperty.Value = value;
        }
    }
    /// <summary>
    /// Observable int container behind EnableGameObject, which is one of the three values Write
    /// persists.
    /// </summary>
    public virtual P<int> EnableGameObjectProperty {
        get {
            return _EnableGameObjectProperty;
        }
    }
    /// <summary>
    /// Saved and restored as a plain int under the key EnableGameObject. This class places no limit
    /// on its range.
    /// </summary>
    public virtual int EnableGameObject {
        get {
            return _EnableGameObjectProperty.Value;
        }
        set {
            _EnableGameObjectProperty.Value = value;
        }
    }
    /// <summary>
    /// Each computed flag from here on has two members: a P&lt;bool&gt; getter that returns the
    /// container and a bool accessor over its Value. Because the setters let code write a flag
    /// directly, a stored flag can differ from what its Compute method returns for the current
    /// intention.
    /// </summary>
    public virtual P<bool> UpgradeComputedPropertyPlayMoneyDropAmountProperty {
        get {
            return _UpgradeComputedPropertyPlayMoneyDropAmountProperty;
        }
    }
    /// <summary>
    /// Returns the stored flag rather than a fresh comparison. To get the value that follows from
    /// the current UpgradeIntention, call ComputeUpgradeComputedPropertyPlayMoneyDropAmount.
    /// </summary>
    public virtual bool UpgradeComputedPropertyPlayMoneyDropAmount {
        get {
            return _UpgradeComputedPropertyPlayMoneyDropAmountProperty.Value;
        }
        set {
            _UpgradeComputedPropertyPlayMoneyDropAmountProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyPlayStateRewardProperty {
        get {
            return _UpgradeComputedPropertyPlayStateRewardProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyPlayStateReward {
        get {
            return _UpgradeComputedPropertyPlayStateRewardProperty.Value;
        }
        set {
            _UpgradeComputedPropertyPlayStateRewardProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyPlayIncreaseCritChangeProperty {
        get {
            return _UpgradeComputedPropertyPlayIncreaseCritChangeProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyPlayIncreaseCritChange {
        get {
            return _UpgradeComputedPropertyPlayIncreaseCritChangeProperty.Value;
        }
        set {
            _UpgradeComputedPropertyPlayIncreaseCritChangeProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyPlayIncreaseBaseHPProperty {
        get {
            return _UpgradeComputedPropertyPlayIncreaseBaseHPProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyPlayIncreaseBaseHP {
        get {
            return _UpgradeComputedPropertyPlayIncreaseBaseHPProperty.Value;
        }
        set {
            _UpgradeComputedPropertyPlayIncreaseBaseHPProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyBombAOEProperty {
        get {
            return _UpgradeComputedPropertyBombAOEProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyBombAOE {
        get {
            return _UpgradeComputedPropertyBombAOEProperty.Value;
        }
        set {
            _UpgradeComputedPropertyBombAOEProperty.Value = value;
        }
    }
    /// <summary>
    /// The flag pairs are declared in a different order from the Compute methods, with BombDamage
    /// here right after BombAOE. This has no effect, because each pair touches only its own
    /// container.
    /// </summary>
    public virtual P<bool> UpgradeComputedPropertyBombDamageProperty {
        get {
            return _UpgradeComputedPropertyBombDamageProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyBombDamage {
        get {
            return _UpgradeComputedPropertyBombDamageProperty.Value;
        }
        set {
            _UpgradeComputedPropertyBombDamageProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyBombCooldownProperty {
        get {
            return _UpgradeComputedPropertyBombCooldownProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyBombCooldown {
        get {
            return _UpgradeComputedPropertyBombCooldownProperty.Value;
        }
        set {
            _UpgradeComputedPropertyBombCooldownProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyBombMiniStunProperty {
        get {
            return _UpgradeComputedPropertyBombMiniStunProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyBombMiniStun {
        get {
            return _UpgradeComputedPropertyBombMiniStunProperty.Value;
        }
        set {
            _UpgradeComputedPropertyBombMiniStunProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyRocketAOEProperty {
        get {
            return _UpgradeComputedPropertyRocketAOEProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyRocketAOE {
        get {
            return _UpgradeComputedPropertyRocketAOEProperty.Value;
        }
        set {
            _UpgradeComputedPropertyRocketAOEProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyRocketDamageProperty {
        get {
            return _UpgradeComputedPropertyRocketDamageProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyRocketDamage {
        get {
            return _UpgradeComputedPropertyRocketDamageProperty.Value;
        }
        set {
            _UpgradeComputedPropertyRocketDamageProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyRocketCooldowProperty {
        get {
            return _UpgradeComputedPropertyRocketCooldowProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyRocketCooldow {
        get {
            return _UpgradeComputedPropertyRocketCooldowProperty.Value;
        }
        set {
            _UpgradeComputedPropertyRocketCooldowProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyRocketDoubleProperty {
        get {
            return _UpgradeComputedPropertyRocketDoubleProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyRocketDouble {
        get {
            return _UpgradeComputedPropertyRocketDoubleProperty.Value;
        }
        set {
            _UpgradeComputedPropertyRocketDoubleProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyStopTimeFirtDurationProperty {
        get {
            return _UpgradeComputedPropertyStopTimeFirtDurationProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyStopTimeFirtDuration {
        get {
            return _UpgradeComputedPropertyStopTimeFirtDurationProperty.Value;
        }
        set {
            _UpgradeComputedPropertyStopTimeFirtDurationProperty.Value = value;
        }
    }
    /// <summary>
    /// StopTimeSecondDuration comes before StopTimeFirtCooldown here and also in the FillProperties
    /// array, so the descriptor list follows this order and not the order of the Compute methods.
    /// </summary>
    public virtual P<bool> UpgradeComputedPropertyStopTimeSecondDurationProperty {
        get {
            return _UpgradeComputedPropertyStopTimeSecondDurationProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyStopTimeSecondDuration {
        get {
            return _UpgradeComputedPropertyStopTimeSecondDurationProperty.Value;
        }
        set {
            _UpgradeComputedPropertyStopTimeSecondDurationProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyStopTimeFirtCooldownProperty {
        get {
            return _UpgradeComputedPropertyStopTimeFirtCooldownProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyStopTimeFirtCooldown {
        get {
            return _UpgradeComputedPropertyStopTimeFirtCooldownProperty.Value;
        }
        set {
            _UpgradeComputedPropertyStopTimeFirtCooldownProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyStopTimeSecondCooldownProperty {
        get {
            return _UpgradeComputedPropertyStopTimeSecondCooldownProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyStopTimeSecondCooldown {
        get {
            return _UpgradeComputedPropertyStopTimeSecondCooldownProperty.Value;
        }
        set {
            _UpgradeComputedPropertyStopTimeSecondCooldownProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertySprintProperty {
        get {
            return _UpgradeComputedPropertySprintProperty;
        }
    }
    public virtual bool UpgradeComputedPropertySprint {
        get {
            return _UpgradeComputedPropertySprintProperty.Value;
        }
        set {
            _UpgradeComputedPropertySprintProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyVanguardProperty {
        get {
            return _UpgradeComputedPropertyVanguardProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyVanguard {
        get {
            return _UpgradeComputedPropertyVanguardProperty.Value;
        }
        set {
            _UpgradeComputedPropertyVanguardProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyCaptainProperty {
        get {
            return _UpgradeComputedPropertyCaptainProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyCaptain {
        get {
            return _UpgradeComputedPropertyCaptainProperty.Value;
        }
        set {
            _UpgradeComputedPropertyCaptainProperty.Value = value;
        }
    }
    public virtual P<bool> UpgradeComputedPropertyComeToUsProperty {
        get {
            return _UpgradeComputedPropertyComeToUsProperty;
        }
    }
    public virtual bool UpgradeComputedPropertyComeToUs {
        get {
            return _UpgradeComputedPropertyComeToUsProperty.Value;
        }
        set {
            _UpgradeComputedPropertyComeToUsProperty.Value = value;
        }
    }
    /// <summary>
    /// The only command that carries an argument. The controller handler receives this view model
    /// as the sender plus an int, and FillCommands sets its ParameterType to int to match.
    /// </summary>
    public virtual CommandWithSenderAndArgument<UpgradeViewModel, int> cmdUpgrade {
        get {
            return _cmdUpgrade;
        }
        set {
            _cmdUpgrade = value;
        }
    }
    /// <summary>
    /// The remaining commands carry no argument and each wraps this view model as the sender. The
    /// setter lets a caller put another command in place after WireCommands has run.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayMoneyDropAmount {
        get {
            return _cmdPlayMoneyDropAmount;
        }
        set {
            _cmdPlayMoneyDropAmount = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayStateReward {
        get {
            return _cmdPlayStateReward;
        }
        set {
            _cmdPlayStateReward = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseCritChange {
        get {
            return _cmdPlayIncreaseCritChange;
        }
        set {
            _cmdPlayIncreaseCritChange = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdPlayIncreaseBaseHP {
        get {
            return _cmdPlayIncreaseBaseHP;
        }
        set {
            _cmdPlayIncreaseBaseHP = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombAOE {
        get {
            return _cmdBombAOE;
        }
        set {
            _cmdBombAOE = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombDamage {
        get {
            return _cmdBombDamage;
        }
        set {
            _cmdBombDamage = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombCooldown {
        get {
            return _cmdBombCooldown;
        }
        set {
            _cmdBombCooldown = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdBombMiniStun {
        get {
            return _cmdBombMiniStun;
        }
        set {
            _cmdBombMiniStun = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketAOE {
        get {
            return _cmdRocketAOE;
        }
        set {
            _cmdRocketAOE = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDamage {
        get {
            return _cmdRocketDamage;
        }
        set {
            _cmdRocketDamage = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketCooldown {
        get {
            return _cmdRocketCooldown;
        }
        set {
            _cmdRocketCooldown = value;
        }
    }
    /// <summary>
    /// Spelled cmdRocketDuble, while its flag is UpgradeComputedPropertyRocketDouble. The
    /// controller handler and the FillCommands key use the same cmdRocketDuble spelling, so all
    /// three must change together.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdRocketDuble {
        get {
            return _cmdRocketDuble;
        }
        set {
            _cmdRocketDuble = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtDuration {
        get {
            return _cmdStopTimeFirtDuration;
        }
        set {
            _cmdStopTimeFirtDuration = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeFirtCooldown {
        get {
            return _cmdStopTimeFirtCooldown;
        }
        set {
            _cmdStopTimeFirtCooldown = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondDuration {
        get {
            return _cmdStopTimeSecondDuration;
        }
        set {
            _cmdStopTimeSecondDuration = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdStopTimeSecondCooldown {
        get {
            return _cmdStopTimeSecondCooldown;
        }
        set {
            _cmdStopTimeSecondCooldown = value;
        }
    }
    /// <summary>
    /// No intention member or computed flag matches cmdCheckUpdate. It is wired and listed like the
    /// other commands but is not tied to any one upgrade type in this class.
    /// </summary>
    public virtual CommandWithSender<UpgradeViewModel> cmdCheckUpdate {
        get {
            return _cmdCheckUpdate;
        }
        set {
            _cmdCheckUpdate = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdSprint {
        get {
            return _cmdSprint;
        }
        set {
            _cmdSprint = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdVanguard {
        get {
            return _cmdVanguard;
        }
        set {
            _cmdVanguard = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdCaptain {
        get {
            return _cmdCaptain;
        }
        set {
            _cmdCaptain = value;
        }
    }
    public virtual CommandWithSender<UpgradeViewModel> cmdComeToUs {
        get {
            return _cmdComeToUs;
        }
        set {
            _cmdComeToUs = value;
        }
    }
    /// <summary>
    /// The getter returns whatever was last assigned; nothing in this class sets it.
    /// </summary>
    public virtual MapMenuViewModel ParentMapMenu {
        get {
            return _ParentMapMenu;
        }
        set {
            _ParentMapMenu = value;
        }
    }
    /// <summary>
    /// Builds each command by pairing this view model with the controller handler of the same name,
    /// so invoking a command passes this instance to that handler.
    /// </summary>
    protected override void WireCommands(Controller controller) {
        // The as cast yields null for a controller of any other type, and the first handler access
        // below then throws NullReferenceException. Callers must therefore pass an
        // UpgradeControllerBase.
        var upgradeController = controller as UpgradeControllerBase;
        // Uses the wrapper that takes an argument so the int reaches the controller; every line
        // after it uses the wrapper that takes only a sender.
        cmdUpgrade = new CommandWithSenderAndArgument<UpgradeViewModel, int>(this, upgradeController.cmdUpgrade);
        // Each assignment replaces the command that was there before, so calling WireCommands
        // again rebinds every command to the new controller.
        cmdPlayMoneyDropAmount = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayMoneyDropAmount);
        cmdPlayStateReward = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayStateReward);
        cmdPlayIncreaseCritChange = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayIncreaseCritChange);
        cmdPlayIncreaseBaseHP = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdPlayIncreaseBaseHP);
        cmdBombAOE = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombAOE);
        cmdBombDamage = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombDamage);
        cmdBombCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombCooldown);
        cmdBombMiniStun = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdBombMiniStun);
        cmdRocketAOE = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketAOE);
        cmdRocketDamage = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketDamage);
        cmdRocketCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketCooldown);
        cmdRocketDuble = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdRocketDuble);
        cmdStopTimeFirtDuration = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeFirtDuration);
        cmdStopTimeFirtCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeFirtCooldown);
        cmdStopTimeSecondDuration = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeSecondDuration);
        cmdStopTimeSecondCooldown = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdStopTimeSecondCooldown);
        cmdCheckUpdate = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdCheckUpdate);
        cmdSprint = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdSprint);
        cmdVanguard = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdVanguard);
        cmdCaptain = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdCaptain);
        cmdComeToUs = new CommandWithSender<UpgradeViewModel>(this, upgradeController.cmdComeToUs);
    }
    /// <summary>
    /// Calls the base first, so the base values are written before this class's three keys. The
    /// computed flags are not written, because they follow from the intention.
    /// </summary>
    public override void Write(ISerializerStream stream) {
        base.Write(stream);
        // The enum is written as its integer value, so changing the numeric values of
        // UpgradeIntention members changes what a saved value means when it is read back.
        stream.SerializeInt("UpgradeIntention", (int)this.UpgradeIntention);
        // Only the state's Name is saved, and reading Name requires UpgradeState to be non-null
        // when Write runs.
        stream.SerializeString("UpgradeState", UpgradeState.Name);
        stream.SerializeInt("EnableGameObject", EnableGameObject);
    }
    /// <summary>
    /// Reads the base data first, in the same order Write used. The key strings here must stay
    /// identical to the ones in Write, or Read will ask for keys that Write never stored.
    /// </summary>
    public override void Read(ISerializerStream stream) {
        base.Read(stream);
        // Casts the stored int straight back with no range check. A stored int that matches no
        // member still becomes an UpgradeIntention value, and every Compute method then returns
        // false for it.
        this.UpgradeIntention = (UpgradeIntention)stream.DeserializeInt("UpgradeIntention");
        // Restores the state through SetState with the saved name rather than through the
        // UpgradeState setter, because only a name string was stored.
        _UpgradeStateProperty.SetState(stream.DeserializeString("UpgradeState"));
        EnableGameObject = stream.DeserializeInt("EnableGameObject");
    }
    /// <summary>
    /// Adds nothing beyond the base call, so unbinding behaves exactly as it does in
    /// UpgradeViewModelBase.
    /// </summary>
    public override void Unbind() {
        base.Unbind();
    }
    /// <summary>
    /// Adds one descriptor for each observable. The intention, the state machine and
    /// EnableGameObject come first, then the twenty computed flags, for twenty-three entries after
    /// whatever the base adds.
    /// </summary>
    protected override void FillProperties(System.Collections.Generic.List<ViewModelPropertyInfo> list) {
        base.FillProperties(list);
        // The intention is the only entry here with the third flag set. The state entry and the
        // EnableGameObject entry set none of the four flags.
        list.Add(new ViewModelPropertyInfo(_UpgradeIntentionProperty, false, false, true, false));
        list.Add(new ViewModelPropertyInfo(_UpgradeStateProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_EnableGameObjectProperty, false, false, false, false));
        // The order of this array decides the order of the computed entries in the list. It
        // follows the order in which the flag properties are declared.
        P<bool>[] computedProperties = {
            _UpgradeComputedPropertyPlayMoneyDropAmountProperty,
            _UpgradeComputedPropertyPlayStateRewardProperty,
            _UpgradeComputedPropertyPlayIncreaseCritChangeProperty,
            _UpgradeComputedPropertyPlayIncreaseBaseHPProperty,
            _UpgradeComputedPropertyBombAOEProperty,
            _UpgradeComputedPropertyBombDamageProperty,
            _UpgradeComputedPropertyBombCooldownProperty,
            _UpgradeComputedPropertyBombMiniStunProperty,
            _UpgradeComputedPropertyRocketAOEProperty,
            _UpgradeComputedPropertyRocketDamageProperty,
            _UpgradeComputedPropertyRocketCooldowProperty,
            _UpgradeComputedPropertyRocketDoubleProperty,
            _UpgradeComputedPropertyStopTimeFirtDurationProperty,
            _UpgradeComputedPropertyStopTimeSecondDurationProperty,
            _UpgradeComputedPropertyStopTimeFirtCooldownProperty,
            _UpgradeComputedPropertyStopTimeSecondCooldownProperty,
            _UpgradeComputedPropertySprintProperty,
            _UpgradeComputedPropertyVanguardProperty,
            _UpgradeComputedPropertyCaptainProperty,
            _UpgradeComputedPropertyComeToUsProperty
        };
        // Every computed flag gets the same descriptor with only the last flag set, which sets
        // these entries apart from the three stored properties above.
        foreach (var computedProperty in computedProperties) {
            list.Add(new ViewModelPropertyInfo(computedProperty, false, false, false, true));
        }
    }
    /// <summary>
    /// Lists all twenty-two commands after the base's entries. Each string repeats its property
    /// name, so renaming a command property means changing its string here as well.
    /// </summary>
    protected override void FillCommands(System.Collections.Generic.List<ViewModelCommandInfo> list) {
        base.FillCommands(list);
        list.Add(new ViewModelCommandInfo("cmdUpgrade", cmdUpgrade) { ParameterType = typeof(int) });
        // typeof(void) records that this command, and every one after it, takes no argument,
        // unlike cmdUpgrade above.
        list.Add(new ViewModelCommandInfo("cmdPlayMoneyDropAmount", cmdPlayMoneyDropAmount) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdPlayStateReward", cmdPlayStateReward) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdPlayIncreaseCritChange", cmdPlayIncreaseCritChange) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdPlayIncreaseBaseHP", cmdPlayIncreaseBaseHP) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdBombAOE", cmdBombAOE) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdBombDamage", cmdBombDamage) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdBombCooldown", cmdBombCooldown) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdBombMiniStun", cmdBombMiniStun) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdRocketAOE", cmdRocketAOE) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdRocketDamage", cmdRocketDamage) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdRocketCooldown", cmdRocketCooldown) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdRocketDuble", cmdRocketDuble) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdStopTimeFirtDuration", cmdStopTimeFirtDuration) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdStopTimeFirtCooldown", cmdStopTimeFirtCooldown) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdStopTimeSecondDuration", cmdStopTimeSecondDuration) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdStopTimeSecondCooldown", cmdStopTimeSecondCooldown) { ParameterType = typeof(void) });
        // cmdCheckUpdate is listed between the StopTime commands and Sprint, the same place it
        // takes in WireCommands.
        list.Add(new ViewModelCommandInfo("cmdCheckUpdate", cmdCheckUpdate) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdSprint", cmdSprint) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdVanguard", cmdVanguard) { ParameterType = typeof(void) });
        list.Add(new ViewModelCommandInfo("cmdCaptain", cmdCaptain) { ParameterType = typeof(void) });
        // Last entry. Adding a command means adding a property, a line in WireCommands and an
        // entry here.
        list.Add(new ViewModelCommandInfo("cmdComeToUs", cmdComeToUs) { ParameterType = typeof(void) });
    }
}
