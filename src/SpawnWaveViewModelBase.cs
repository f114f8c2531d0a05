/*
 * Holds a spawn wave's settings and its enemies: a ZombieName string, minimum and maximum
 * intervals, a start delay, a ShouldCreateEnemy flag, an Int32 _id and a collection of
 * EnemyViewModel items. Bind creates every slot and subscribes EnemyCollectionChanged to the
 * collection's CollectionChanged event. That hook is empty here, for a subclass to override. The
 * create, pause and resume command fields are declared but not assigned in this class.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class SpawnWaveViewModelBase : ViewModel
{
    
    
    public P<System.String> _ZombieNameProperty;
    
    public P<System.Single> _IntervalMinProperty;
    
    public P<System.Single> _IntervalMaxProperty;
    
    public P<System.Single> _StartDelayProperty;
    
    public P<System.Boolean> _ShouldCreateEnemyProperty;
    
    public P<System.Int32> __idProperty;
    
    public ModelCollection<EnemyViewModel> _EnemyProperty;
    
    protected CommandWithSender<SpawnWaveViewModel> _CreateEnemy;

    protected CommandWithSender<SpawnWaveViewModel> _PauseCreateEnemy;

    protected CommandWithSender<SpawnWaveViewModel> _ResumeCreateEnemy;

    public SpawnWaveViewModelBase(SpawnWaveControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public SpawnWaveViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _ZombieNameProperty = new P<System.String>(this, "ZombieName");
        _IntervalMinProperty = new P<System.Single>(this, "IntervalMin");
        _IntervalMaxProperty = new P<System.Single>(this, "IntervalMax");
        _StartDelayProperty = new P<System.Single>(this, "StartDelay");
        _ShouldCreateEnemyProperty = new P<System.Boolean>(this, "ShouldCreateEnemy");
        __idProperty = new P<System.Int32>(this, "_id");
        _EnemyProperty = new ModelCollection<EnemyViewModel>(this, "Enemy");
        // Subscribed right after the collection is created, so the hook sees changes made to it
        // from then on.
        _EnemyProperty.CollectionChanged += EnemyCollectionChanged;
    }

    protected virtual void EnemyCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
    }
}
