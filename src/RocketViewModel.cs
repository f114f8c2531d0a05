/*
 * Holds a rocket's integer NumbersRocket value and two commands that take no argument, Double and
 * Command. WireCommands calls the base wiring first and then binds both commands to the
 * controller's handlers of the same names. Write and Read persist NumbersRocket under one key, and
 * FillProperties and FillCommands list the value and both commands.
 */
using System;
using System.Collections.Generic;

public class RocketViewModel : RocketViewModelBase
{
	public virtual P<int> NumbersRocketProperty
	{
		get
		{
			return this._NumbersRocketProperty;
		}
	}
	public virtual int NumbersRocket
	{
		get
		{
			return this._NumbersRocketProperty.Value;
		}
		set
		{
			this._NumbersRocketProperty.Value = value;
		}
	}
	public virtual CommandWithSender<RocketViewModel> Double
	{
		get
		{
			return this._Double;
		}
		set
		{
			this._Double = value;
		}
	}
	public virtual CommandWithSender<RocketViewModel> Command
	{
		get
		{
			return this._Command;
		}
		set
		{
			this._Command = value;
		}
	}
	public RocketViewModel(RocketControllerBase controller, bool initialize = true) : base(controller, initialize)
	{
	}
	public RocketViewModel()
	{
	}
	protected override void WireCommands(Controller controller)
	{
		base.WireCommands(controller);
		RocketControllerBase rocketControllerBase = controller as RocketControllerBase;
		// Each command is built with this rocket as its sender. If the controller is not a
		// RocketControllerBase, the as cast yields null and this line throws.
		this.Double = new CommandWithSender<RocketViewModel>(this, rocketControllerBase.Double);
		this.Command = new CommandWithSender<RocketViewModel>(this, rocketControllerBase.Command);
	}
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		stream.SerializeInt("NumbersRocket", this.NumbersRocket);
	}
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		this.NumbersRocket = stream.DeserializeInt("NumbersRocket");
	}
	public override void Unbind()
	{
		base.Unbind();
	}
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(this._NumbersRocketProperty, false, false, false, false));
	}
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		// A ParameterType of void marks these commands as taking no argument, which matches
		// CommandWithSender, since it carries only the sender.
		list.Add(new ViewModelCommandInfo("Double", this.Double)
		{
			ParameterType = typeof(void)
		});
		list.Add(new ViewModelCommandInfo("Command", this.Command)
		{
			ParameterType = typeof(void)
		});
	}
}
