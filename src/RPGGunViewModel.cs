/*
 * Holds a gun's FireStateRPG flag, a collection of RPGBulletViewModel entries and an RPGFire
 * command that takes no argument. WireCommands lets the base class wire its commands first, then
 * binds RPGFire to the controller's handler. Write and Read persist the flag every time but the
 * bullet collection only when the stream's DeepSerialize is set. When bullets are added to the
 * collection, the change handler points each new bullet's ParentRPGGun at this gun. Unbind
 * detaches that handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

public class RPGGunViewModel : RPGGunViewModelBase
{
	public virtual P<bool> FireStateRPGProperty
	{
		get
		{
			return this._FireStateRPGProperty;
		}
	}
	public virtual bool FireStateRPG
	{
		get
		{
			return this._FireStateRPGProperty.Value;
		}
		set
		{
			this._FireStateRPGProperty.Value = value;
		}
	}
	public virtual ModelCollection<RPGBulletViewModel> RPGBullets
	{
		get
		{
			return this._RPGBulletsProperty;
		}
	}
	public virtual CommandWithSender<RPGGunViewModel> RPGFire
	{
		get
		{
			return this._RPGFire;
		}
		set
		{
			this._RPGFire = value;
		}
	}
	public RPGGunViewModel(RPGGunControllerBase controller, bool initialize = true) : base(controller, initialize)
	{
	}
	public RPGGunViewModel()
	{
	}
	protected override void WireCommands(Controller controller)
	{
		base.WireCommands(controller);
		RPGGunControllerBase rPGGunControllerBase = controller as RPGGunControllerBase;
		this.RPGFire = new CommandWithSender<RPGGunViewModel>(this, rPGGunControllerBase.RPGFire);
	}
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		stream.SerializeBool("FireStateRPG", this.FireStateRPG);
		if (stream.DeepSerialize)
		{
			stream.SerializeArray<RPGBulletViewModel>("RPGBullets", this.RPGBullets);
		}
	}
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		this.FireStateRPG = stream.DeserializeBool("FireStateRPG");
		if (stream.DeepSerialize)
		{
			// Clearing before AddRange replaces the collection instead of appending to it. For
			// example, a gun holding three bullets that reads a stream with two ends with two.
			// With DeepSerialize off, the current bullets are left as they are.
			this.RPGBullets.Clear();
			this.RPGBullets.AddRange(stream.DeserializeObjectArray<RPGBulletViewModel>("RPGBullets"));
		}
	}
	public override void Unbind()
	{
		base.Unbind();
		// Once the handler is detached, bullets added later no longer get ParentRPGGun set to this
		// gun.
		this._RPGBulletsProperty.CollectionChanged -= this.RPGBulletsCollectionChanged;
	}
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(this._FireStateRPGProperty, false, false, false, false));
		// The bullet collection is registered with its first two flags set, unlike the
		// FireStateRPG entry above.
		list.Add(new ViewModelPropertyInfo(this._RPGBulletsProperty, true, true, false, false));
	}
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		list.Add(new ViewModelCommandInfo("RPGFire", this.RPGFire)
		{
			ParameterType = typeof(void)
		});
	}
	protected override void RPGBulletsCollectionChanged(NotifyCollectionChangedEventArgs args)
	{
		// NewItems is null for removals and resets. OfType skips entries of any other type instead
		// of failing the cast.
		if (args.NewItems == null) return;
		using (IEnumerator<RPGBulletViewModel> enumerator = args.NewItems.OfType<RPGBulletViewModel>().GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				enumerator.Current.ParentRPGGun = this;
			}
		}
	}
}
