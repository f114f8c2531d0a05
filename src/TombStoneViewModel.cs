/*
 * Holds observable state for a tomb stone view model: a lifetime, an enemy count, a create-enemy
 * flag, a cooldown and a collection of EnemyViewModel children. Write and Read persist the four
 * scalars every time, and the enemy collection only when the stream asks for deep serialization.
 * Enemies added to the collection get this view model set as their ParentTombStone through
 * EnemyCollectionChanged, and Unbind detaches that handler.
 */
using Invert.Common.UI;
using Invert.Core;
using Invert.Core.GraphDesigner.Unity;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using UnityEngine;

public class TombStoneViewModel : TombStoneViewModelBase
{

    public TombStoneViewModel(TombStoneControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public TombStoneViewModel()
    {
    }

    #region  Properties

    public virtual P<float> LifeTimeProperty
    {
        get { return _LifeTimeProperty; }
    }

    public virtual float LifeTime
    {
        get
        {
            return _LifeTimeProperty.Value;
        }
        set
        {
            _LifeTimeProperty.Value = value;
        }
    }

    public virtual P<int> NumbersEnemyProperty
    {
        get { return _NumbersEnemyProperty; }
    }

    public virtual int NumbersEnemy
    {
        get
        {
            return _NumbersEnemyProperty.Value;
        }
        set
        {
            _NumbersEnemyProperty.Value = value;
        }
    }

    public virtual P<bool> ShouldCreateEnemyProperty
    {
        get { return _ShouldCreateEnemyProperty; }
    }

    public virtual bool ShouldCreateEnemy
    {
        get
        {
            return _ShouldCreateEnemyProperty.Value;
        }
        set
        {
            _ShouldCreateEnemyProperty.Value = value;
        }
    }

    public virtual P<float> CooldownProperty
    {
        get { return _CooldownProperty; }
    }

    public virtual float Cooldown
    {
        get
        {
            return _CooldownProperty.Value;
        }
        set
        {
            _CooldownProperty.Value = value;
        }
    }


    /// <summary>
    /// Exposes the collection with no setter, so the same instance is kept and Read refills it in
    /// place rather than replacing it.
    /// </summary>
    public virtual ModelCollection<EnemyViewModel> Enemy
    {
        get { return _EnemyProperty; }
    }

    #endregion
    #region  Commands

    public virtual CommandWithSender<TombStoneViewModel> CreateEnemy
    {
        get { return _CreateEnemy; }
        set { _CreateEnemy = value; }
    }

    public virtual CommandWithSender<TombStoneViewModel> cmdLifeEnd
    {
        get { return _cmdLifeEnd; }
        set { _cmdLifeEnd = value; }
    }

    #endregion

    /// <summary>
    /// Runs the base wiring first, then binds CreateEnemy and cmdLifeEnd to the controller's
    /// handlers of the same names. A controller of another type makes concrete null, and the first
    /// access through it throws.
    /// </summary>
    protected override void WireCommands(Controller controller)
    {
        base.WireCommands(controller);
        var concrete = controller as TombStoneControllerBase;
        CreateEnemy = new CommandWithSender<TombStoneViewModel>(this, concrete.CreateEnemy);
        cmdLifeEnd = new CommandWithSender<TombStoneViewModel>(this, concrete.cmdLifeEnd);
    }

    public override void Write(ISerializerStream stream)
    {
        base.Write(stream);
        stream.SerializeFloat("LifeTime", LifeTime);
        stream.SerializeInt("NumbersEnemy", NumbersEnemy);
        stream.SerializeBool("ShouldCreateEnemy", ShouldCreateEnemy);
        stream.SerializeFloat("Cooldown", Cooldown);
        // Enemies are written only when DeepSerialize is set; a shallow stream stores just the
        // four scalars.
        if (stream.DeepSerialize)
        {
            stream.SerializeArray<EnemyViewModel>("Enemy", Enemy);
        }
    }

    public override void Read(ISerializerStream stream)
    {
        base.Read(stream);
        LifeTime = stream.DeserializeFloat("LifeTime");
        NumbersEnemy = stream.DeserializeInt("NumbersEnemy");
        ShouldCreateEnemy = stream.DeserializeBool("ShouldCreateEnemy");
        Cooldown = stream.DeserializeFloat("Cooldown");
        // Clears the collection before adding, so a deep read replaces the enemies instead of
        // appending to them. On a shallow read, the current collection is left unchanged.
        if (stream.DeepSerialize)
        {
            Enemy.Clear();
            Enemy.AddRange(stream.DeserializeObjectArray<EnemyViewModel>("Enemy"));
        }
    }

    public override void Unbind()
    {
        base.Unbind();
        // Detaches the handler that assigns ParentTombStone, so enemies added after Unbind get no
        // parent link from this view model.
        _EnemyProperty.CollectionChanged -= EnemyCollectionChanged;
    }

    protected override void FillProperties(List<ViewModelPropertyInfo> list)
    {
        base.FillProperties(list);
        list.Add(new ViewModelPropertyInfo(_LifeTimeProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_NumbersEnemyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_ShouldCreateEnemyProperty, false, false, false, false));
        list.Add(new ViewModelPropertyInfo(_CooldownProperty, false, false, false, false));
        // The collection entry is the only one here with the first two flags true.
        list.Add(new ViewModelPropertyInfo(_EnemyProperty, true, true, false, false));
    }

    protected override void FillCommands(List<ViewModelCommandInfo> list)
    {
        base.FillCommands(list);
        list.Add(new ViewModelCommandInfo("CreateEnemy", CreateEnemy) { ParameterType = typeof(void)});
        list.Add(new ViewModelCommandInfo("cmdLifeEnd", cmdLifeEnd) { ParameterType = typeof(void)});
    }

    /// <summary>
    /// Sets ParentTombStone on each enemy added to the collection. NewItems is null for changes
    /// that add nothing, such as a removal or a clear, so the method returns early. OfType skips
    /// nulls and items of other types. Removed enemies keep their old ParentTombStone, since only
    /// NewItems is touched. For example, adding two enemies sets both to point at this tomb stone.
    /// </summary>
    protected override void EnemyCollectionChanged(NotifyCollectionChangedEventArgs args)
    {
        if (args.NewItems == null) return;
        foreach (var item in args.NewItems.OfType<EnemyViewModel>())
        {
            item.ParentTombStone = this;
        }
    }
}
