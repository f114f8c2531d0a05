/*
 * Holds one float, TimeDuration, and one command named Command that takes no argument.
 * WireCommands binds Command to the controller's handler of the same name. Write and Read persist
 * TimeDuration under a single key, and FillProperties and FillCommands list both members.
 */
using System;
using System.Collections.Generic;

public class StopTimeViewModel : StopTimeViewModelBase
{
	public virtual P<float> TimeDurationProperty
	{
		get
		{
			return this._TimeDurationProperty;
		}
	}
	public virtual float TimeDuration
	{
		get
		{
			return this._TimeDurationProperty.Value;
		}
		set
		{
			this._TimeDurationProperty.Value = value;
		}
	}
	public virtual CommandWithSender<StopTimeViewModel> Command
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
	public StopTimeViewModel(StopTimeControllerBase controller, bool initialize = true) : base(controller, initialize)
	{
	}
	public StopTimeViewModel()
	{
	}
	protected override void WireCommands(Controller controller)
	{
		StopTimeControllerBase stopTimeControllerBase = controller as StopTimeControllerBase;
		// The command is created with this view model as sender. If the controller is not a
		// StopTimeControllerBase, the as cast yields null and this line throws.
		this.Command = new CommandWithSender<StopTimeViewModel>(this, stopTimeControllerBase.Command);
	}
	public override void Write(ISerializerStream stream)
	{
		base.Write(stream);
		stream.SerializeFloat("TimeDuration", this.TimeDuration);
	}
	public override void Read(ISerializerStream stream)
	{
		base.Read(stream);
		// Read uses the TimeDuration key that Write emits, so a stream produced by Write restores
		// the value.
		this.TimeDuration = stream.DeserializeFloat("TimeDuration");
	}
	public override void Unbind()
	{
		base.Unbind();
	}
	protected override void FillProperties(List<ViewModelPropertyInfo> list)
	{
		base.FillProperties(list);
		list.Add(new ViewModelPropertyInfo(this._TimeDurationProperty, false, false, false, false));
	}
	protected override void FillCommands(List<ViewModelCommandInfo> list)
	{
		base.FillCommands(list);
		list.Add(new ViewModelCommandInfo("Command", this.Command)
		{
			ParameterType = typeof(void)
		});
	}
}
