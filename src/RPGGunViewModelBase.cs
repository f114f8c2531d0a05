/*
 * Extends GunViewModel with an RPG fire flag and a collection of RPGBulletViewModel items. Bind
 * creates both and subscribes RPGBulletsCollectionChanged to the collection's CollectionChanged
 * event. A subclass overrides that hook, which is empty here, to react to changes in the
 * collection.
 */
using System;
using UnityEngine;



[DiagramInfoAttribute("ZombieRising")]
public class RPGGunViewModelBase : GunViewModel
{
    
    
    public P<System.Boolean> _FireStateRPGProperty;
    
    public ModelCollection<RPGBulletViewModel> _RPGBulletsProperty;
    
    protected CommandWithSender<RPGGunViewModel> _RPGFire;

    public RPGGunViewModelBase(RPGGunControllerBase controller, bool initialize = true) : base(controller, initialize)
    {
    }

    public RPGGunViewModelBase()
    {
    }

    public override void Bind()
    {
        base.Bind();
        _FireStateRPGProperty = new P<System.Boolean>(this, "FireStateRPG");
        _RPGBulletsProperty = new ModelCollection<RPGBulletViewModel>(this, "RPGBullets");
        // Has to come after the collection is created on the line above, since the field is null
        // before that.
        _RPGBulletsProperty.CollectionChanged += RPGBulletsCollectionChanged;
    }

    protected virtual void RPGBulletsCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs args)
    {
    }
}
