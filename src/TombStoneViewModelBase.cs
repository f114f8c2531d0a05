/// <summary>
/// Holds a damageable tomb stone's state: a lifetime, an enemy count, a create flag, a cooldown and
/// a collection of enemy view models. Bind creates these after the base binding. It then subscribes
/// EnemyCollectionChanged to the collection's change event; that handler does nothing here unless a
/// subclass overrides it.
/// </summary>
[DiagramInfoAttribute("ZombieRising")]
public class TombStoneViewModelBase : DamageadbleViewModel
{
    public P<float> _LifeTimeProperty;
    public P<int> _NumbersEnemyProperty;
    public P<bool> _ShouldCreateEnemyProperty;
    public P<float> _CooldownProperty;
    public ModelCollection<EnemyViewModel> _EnemyProperty;

    protected CommandWithSender<TombStoneViewModel> _CreateEnemy;
    protected CommandWithSender<TombStoneViewModel> _cmdLifeEnd;
    public TombStoneViewModelBase (TombStoneControllerBase controller, bool initialize = true)
        : base(controller, initialize)
    {
    }

    public TombStoneViewModelBase ()
    {
    }

    public override void Bind ()
    {
        base.Bind();
        _LifeTimeProperty = new P<float>(this, "LifeTime");
        _NumbersEnemyProperty = new P<int>(this, "NumbersEnemy");
        _ShouldCreateEnemyProperty = new P<bool>(this, "ShouldCreateEnemy");
        _CooldownProperty = new P<float>(this, "Cooldown");
        _EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
        // Subscribed right after the collection is created, since the field is null before that
        // line.
        _EnemyProperty.CollectionChanged += EnemyCollectionChanged;
    }

    /// <summary>
    /// Empty and virtual, so a subclass decides how to react to changes in the enemy collection.
    /// </summary>
    protected virtual void EnemyCollectionChanged (System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
    }
}
