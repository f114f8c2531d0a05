/*
 * Holds a bullet's two floats, Velocity and Damage, each in a P<float> container, plus an
 * UpdateDamage command that takes a float argument. WireCommands binds that command to the
 * controller's handler. Write and Read persist both floats under fixed keys, and FillProperties
 * and FillCommands list the same members.
 */
using System;
using System.Collections.Generic;

public class RPGBulletViewModel : RPGBulletViewModelBase
{
	private RPGGunViewModel _ParentRPGGun;
	public virtual P<float> VelocityProperty
	{
		get
		{
			return this._VelocityProperty;
		}
	}
	public virtual float Velocity
	{
		get
		{
			return this._VelocityProperty.Value;
		}
		set
		{
			this._VelocityProperty.Value = value;
		}
	}
	public virtual P<float> DamageProperty
	{
		get
		{
			return this._DamageProperty;
		}
	}
	public virtual float Damage
	{
		get
		{
			return this._DamageProperty.Value;
		}
		set
		{
			this._DamageProperty.Value = value;
		}
	}
	public virtual CommandWithSenderAndArgument<RPGBulletViewModel, float> UpdateDamage
	{
		get
		{
			return this._UpdateDamage;
		}
		set
		{
			this._UpdateDamage = value;
		}
	}
	/// <summary>
	/// RPGGunViewModel sets this back-reference when the bullet is added to a gun's RPGBullets
	/// collection; Write does not serialize it.
	/// </summary>
	public virtual RPGGunViewModel ParentRPGGun
	{
		get
		{
			return this._ParentRPGGun;
		}
		set
		{
			this._ParentRPGGun = value;
		}
	}
	public RPGBulletViewModel(RPGBulletControllerBase controller, bool initialize = true) : base(controller, initialize)
	{
	}
	public RPGBulletViewModel()
	{
	}
	protected override void WireCommands(Controller controller)
	{
		RPGBulletControllerBase rPGBulletControllerBase = controller as RPGBulletControllerBase;
		// The command is built with this bullet as sender. If the controller is not an
		// RPGBulletControllerBase, the as cast yields null and this line throws.
		this.UpdateDamage = new CommandWithSenderAndArgument<RPGBulletViewModel, float>(this, rPGBulletControllerBase.UpdateDamage);
	}
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		stream.SerializeFloat("Velocity", this.Velocity);
		stream.SerializeFloat("Damage", this.Damage);
	}
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		this.Velocity = stream.DeserializeFloat("Velocity");
		this.Damage = stream.DeserializeFloat("Damage");
	}
	public override void Unbind()
	{
		base.Unbind();
	}
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(this._VelocityProperty, false, false, false, false));
		list.Add(new ViewModelPropertyInfo(this._DamageProperty, false, false, false, false));
	}
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// A ParameterType of float matches the float argument type of the UpdateDamage command.
		list.Add(new ViewModelCommandInfo("UpdateDamage", this.UpdateDamage)
		{
			ParameterType = typeof(float)
		});
	}
}
