/*
 * Extends DamageadbleViewModel with an enemy's speed, skill, money, stop time and collision state,
 * including two state machines, StateEnemy and EnemyStateCollisionBullets. Three boolean computed
 * slots, one per bullet colour, each get a Compute method and a dependency list, and each is
 * registered with its WithRedBullet, WithPurpleBullet or WithGreenBullet transition. Bind must
 * create every slot, then run the three Reset methods, then register the slots, because the Reset
 * methods read the slots they wire. All three computed slots depend only on EnemyIntention and
 * compute false unless overridden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class EnemyViewModelBase : DamageadbleViewModel
{
    
    
    /// <summary>
    /// Handle of the live red-bullet computation. ResetEnemyComputedPropertyCollisionRedBullet
    /// disposes it before replacing it. The purple and green handles work the same way.
    /// </summary>
    private System.IDisposable _EnemyComputedPropertyCollisionRedBulletDisposable;
    
    private System.IDisposable _EnemyComputedPropertyCollisionPurpleBulletDisposable;
    
    private System.IDisposable _EnemyComputedPropertyGreenBulletDisposable;
    
    public P<System.Single> _SpeedProperty;
    
    public EnemyStateMachine _StateEnemyProperty;
    
    /// <summary>
    /// Bind names this slot "_id", which gives the field its double underscore.
    /// SpawnWaveViewModelBase has a slot of the same name.
    /// </summary>
    public P<System.Int32> __idProperty;
    
    public P<System.Single> _CooldownProperty;
    
    public P<System.Boolean> _SkillProperty;
    
    /// <summary>
    /// Reference to an EnemySkillViewModel. That view model has its own SkillState, separate from
    /// this class's SkillState slot.
    /// </summary>
    public P<EnemySkillViewModel> _EnemySkillProperty;
    
    public P<System.Boolean> _SkillStateProperty;
    
    public P<System.Int32> _MoneyProperty;
    
    /// <summary>
    /// The only dependency of all three computed collision slots.
    /// </summary>
    public P<EnemyIntention> _EnemyIntentionProperty;
    
    /// <summary>
    /// Its WithRedBullet, WithPurpleBullet and WithGreenBullet transitions receive the three
    /// computed slots at the end of Bind.
    /// </summary>
    public EnemyStateMachineCollisionBullets _EnemyStateCollisionBulletsProperty;
    
    public P<System.Single> _StopTimeProperty;
    
    public P<System.Boolean> _EnemyComputedPropertyCollisionRedBulletProperty;
    
    public P<System.Boolean> _EnemyComputedPropertyCollisionPurpleBulletProperty;
    
    public P<System.Boolean> _EnemyComputedPropertyGreenBulletProperty;
    
    /// <summary>
    /// The seven command fields take a float, an int or no argument. This class declares them and
    /// never assigns them.
    /// </summary>
    protected CommandWithSenderAndArgument<EnemyViewModel, System.Single> _HealthUp;

    protected CommandWithSenderAndArgument<EnemyViewModel, System.Single> _Stop;

    protected CommandWithSender<EnemyViewModel> _ActiveSkill;

    protected CommandWithSender<EnemyViewModel> _cmdUpdateEnemy;

    protected CommandWithSenderAndArgument<EnemyViewModel, System.Single> _SpeedChange;

    protected CommandWithSenderAndArgument<EnemyViewModel, System.Single> _HealthChange;

    protected CommandWithSenderAndArgument<EnemyViewModel, System.Int32> _MoneyChange;

    public EnemyViewModelBase(EnemyControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public EnemyViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _SpeedProperty = new P<System.Single>(this, "Speed");
        _StateEnemyProperty = new EnemyStateMachine(this, "StateEnemy");
        __idProperty = new P<System.Int32>(this, "_id");
        _CooldownProperty = new P<System.Single>(this, "Cooldown");
        _SkillProperty = new P<System.Boolean>(this, "Skill");
        _EnemySkillProperty = new P<EnemySkillViewModel>(this, "EnemySkill");
        _SkillStateProperty = new P<System.Boolean>(this, "SkillState");
        _MoneyProperty = new P<System.Int32>(this, "Money");
        _EnemyIntentionProperty = new P<EnemyIntention>(this, "EnemyIntention");
        _EnemyStateCollisionBulletsProperty = new EnemyStateMachineCollisionBullets(this, "EnemyStateCollisionBullets");
        _StopTimeProperty = new P<System.Single>(this, "StopTime");
        _EnemyComputedPropertyCollisionRedBulletProperty = new P<System.Boolean>(this, "EnemyComputedPropertyCollisionRedBullet");
        _EnemyComputedPropertyCollisionPurpleBulletProperty = new P<System.Boolean>(this, "EnemyComputedPropertyCollisionPurpleBullet");
        _EnemyComputedPropertyGreenBulletProperty = new P<System.Boolean>(this, "EnemyComputedPropertyGreenBullet");
        // Runs only after every slot exists. Each Reset reads its computed slot and calls its
        // dependents method, which yields EnemyIntention.
        ResetEnemyComputedPropertyCollisionRedBullet();
        ResetEnemyComputedPropertyCollisionPurpleBullet();
        ResetEnemyComputedPropertyGreenBullet();
        // Comes after the Reset calls, so each transition gets a slot whose computation is already
        // attached. Red pairs with WithRedBullet, purple with WithPurpleBullet and green with
        // WithGreenBullet.
        _EnemyStateCollisionBulletsProperty.WithRedBullet.AddComputer(_EnemyComputedPropertyCollisionRedBulletProperty);
        _EnemyStateCollisionBulletsProperty.WithPurpleBullet.AddComputer(_EnemyComputedPropertyCollisionPurpleBulletProperty);
        _EnemyStateCollisionBulletsProperty.WithGreenBullet.AddComputer(_EnemyComputedPropertyGreenBulletProperty);
    }

    /// <summary>
    /// Disposes the previous handle, if there is one, then binds
    /// ComputeEnemyComputedPropertyCollisionRedBullet to the slot and adds the new handle to this
    /// view model with DisposeWith. ToArray fixes the dependency list at this moment, so calling
    /// the method again picks up a changed list.
    /// </summary>
    public virtual void ResetEnemyComputedPropertyCollisionRedBullet()
    {
        if (_EnemyComputedPropertyCollisionRedBulletDisposable != null)
        {
            _EnemyComputedPropertyCollisionRedBulletDisposable.Dispose();
        }
        _EnemyComputedPropertyCollisionRedBulletDisposable = _EnemyComputedPropertyCollisionRedBulletProperty.ToComputed(ComputeEnemyComputedPropertyCollisionRedBullet, GetEnemyComputedPropertyCollisionRedBulletDependents().ToArray()).DisposeWith(this);
    }

    public virtual void ResetEnemyComputedPropertyCollisionPurpleBullet()
    {
        if (_EnemyComputedPropertyCollisionPurpleBulletDisposable != null)
        {
            _EnemyComputedPropertyCollisionPurpleBulletDisposable.Dispose();
        }
        _EnemyComputedPropertyCollisionPurpleBulletDisposable = _EnemyComputedPropertyCollisionPurpleBulletProperty.ToComputed(ComputeEnemyComputedPropertyCollisionPurpleBullet, GetEnemyComputedPropertyCollisionPurpleBulletDependents().ToArray()).DisposeWith(this);
    }

    public virtual void ResetEnemyComputedPropertyGreenBullet()
    {
        if (_EnemyComputedPropertyGreenBulletDisposable != null)
        {
            _EnemyComputedPropertyGreenBulletDisposable.Dispose();
        }
        _EnemyComputedPropertyGreenBulletDisposable = _EnemyComputedPropertyGreenBulletProperty.ToComputed(ComputeEnemyComputedPropertyGreenBullet, GetEnemyComputedPropertyGreenBulletDependents().ToArray()).DisposeWith(this);
    }

    /// <summary>
    /// Returns false, the bool default, until a subclass overrides it. The purple and green Compute
    /// methods do the same.
    /// </summary>
    public virtual System.Boolean ComputeEnemyComputedPropertyCollisionRedBullet()
    {
        return default(System.Boolean);
    }

    /// <summary>
    /// Yields EnemyIntention as the lone dependency. ToArray in the Reset method turns this
    /// one-item sequence into the array that ToComputed takes.
    /// </summary>
    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetEnemyComputedPropertyCollisionRedBulletDependents()
    {
        yield return _EnemyIntentionProperty;
    }

    public virtual System.Boolean ComputeEnemyComputedPropertyCollisionPurpleBullet()
    {
        return default(System.Boolean);
    }

    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetEnemyComputedPropertyCollisionPurpleBulletDependents()
    {
        yield return _EnemyIntentionProperty;
    }

    public virtual System.Boolean ComputeEnemyComputedPropertyGreenBullet()
    {
        return default(System.Boolean);
    }

    public virtual System.Collections.Generic.IEnumerable<IObservableProperty> GetEnemyComputedPropertyGreenBulletDependents()
    {
        yield return _EnemyIntentionProperty;
    }
}
