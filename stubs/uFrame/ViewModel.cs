// Replacement for uFrame: ViewModel base, serializer stream interface and the property/command info records.
using System;
using System.Collections.Generic;

/// <summary>
/// View-model base. The controller constructor runs Bind() (creates the properties) and then
/// WireCommands(controller) (creates the commands).
/// </summary>
public class ViewModel
{
    private readonly List<IDisposable> _disposables = new List<IDisposable>();

    public ViewModel() { Bind(); }

    /// <param name="initialize">If true, the ViewModel is bound and its commands wired at once.</param>
    public ViewModel(Controller controller, bool initialize = true)
    {
        if (!initialize) return;
        Bind();
        WireCommands(controller);
    }

    public virtual void Bind() { }

    /// <summary>Disposes everything tied to this view model with DisposeWith.</summary>
    public virtual void Unbind()
    {
        foreach (var d in _disposables.ToArray()) d.Dispose();
        _disposables.Clear();
    }

    protected virtual void WireCommands(Controller controller) { }
    public virtual void Write(ISerializerStream stream) { }
    public virtual void Read(ISerializerStream stream) { }
    protected virtual void FillProperties(List<ViewModelPropertyInfo> list) { }
    protected virtual void FillCommands(List<ViewModelCommandInfo> list) { }

    internal void AddDisposable(IDisposable d) { _disposables.Add(d); }
}

/// <summary>Key/value stream used by ViewModel.Write/Read.</summary>
public interface ISerializerStream
{
    bool DeepSerialize { get; }
    void SerializeInt(string name, int value);
    int DeserializeInt(string name);
    void SerializeFloat(string name, float value);
    float DeserializeFloat(string name);
    void SerializeBool(string name, bool value);
    bool DeserializeBool(string name);
    void SerializeString(string name, string value);
    string DeserializeString(string name);
    void SerializeObject(string name, ViewModel value);
    T DeserializeObject<T>(string name);
    void SerializeArray<T>(string name, IEnumerable<T> items);
    IEnumerable<T> DeserializeObjectArray<T>(string name);
}

/// <summary>Describes one view-model property (FillProperties); nothing reads it.</summary>
public class ViewModelPropertyInfo
{
    public ViewModelPropertyInfo(IObservableProperty property, bool isElementProperty, bool isCollectionProperty, bool isEnum, bool isComputed) { }
}

/// <summary>Describes one view-model command (FillCommands); nothing reads it.</summary>
public class ViewModelCommandInfo
{
    public ViewModelCommandInfo(string name, ViewModelCommand command) { }
    public Type ParameterType { get; set; }
}
