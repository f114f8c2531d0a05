// Replacement for uFrame: view-model commands that run synchronously into a controller method.
using System;
using UniRx;

/// <summary>
/// Common base of both command kinds. Observable: observers are told after each execution
/// (never on subscribe).
/// </summary>
public abstract class ViewModelCommand : IObservable<Unit>
{
    private readonly Listeners<Unit> _executed = new Listeners<Unit>();

    /// <summary>Runs the handler with the sender (and the argument), then tells the observers.</summary>
    public abstract void Execute(object parameter);

    protected void OnExecuted() { _executed.Raise(default(Unit)); }

    internal IDisposable ListenExecuted(Action executed) { return _executed.Add(_ => executed()); }

    IDisposable IObservable<Unit>.Subscribe(IObserver<Unit> observer) { return _executed.Add(observer.OnNext); }
}

/// <summary>Command without argument: Execute calls handler(sender).</summary>
public class CommandWithSender<TSender> : ViewModelCommand
{
    private readonly TSender _sender;
    private readonly Action<TSender> _handler;

    public CommandWithSender(TSender sender, Action<TSender> handler) { _sender = sender; _handler = handler; }

    public override void Execute(object parameter)
    {
        _handler(_sender);
        OnExecuted();
    }
}

/// <summary>Command with argument: Execute stores Parameter, calls handler(sender, (TArg)parameter).</summary>
public class CommandWithSenderAndArgument<TSender, TArg> : ViewModelCommand
{
    private readonly TSender _sender;
    private readonly Action<TSender, TArg> _handler;

    public CommandWithSenderAndArgument(TSender sender, Action<TSender, TArg> handler) { _sender = sender; _handler = handler; }

    /// <summary>The argument of the last execution.</summary>
    public object Parameter { get; private set; }

    public override void Execute(object parameter)
    {
        Parameter = parameter;
        _handler(_sender, (TArg)parameter);
        OnExecuted();
    }
}
