// Replacement for uFrame: Controller base, the scene's dependency container and [Inject].
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>Creates and initialises the view models of one element; commands run into its methods.</summary>
public abstract class Controller
{
    public DependencyContainer Container { get; set; }

    /// <summary>A new view model bound to this controller, not yet initialised.</summary>
    public virtual ViewModel CreateEmpty() { return null; }

    /// <summary>CreateEmpty() followed by Initialize(vm).</summary>
    public ViewModel Create()
    {
        var vm = CreateEmpty();
        Initialize(vm);
        return vm;
    }

    public virtual void Initialize(ViewModel viewModel) { }

    public void ExecuteCommand<TSender>(CommandWithSender<TSender> command) { command.Execute(null); }
}

/// <summary>
/// Per-scene registry: view models by name, controllers by type. InjectAll fills the [Inject]
/// properties of every registered controller.
/// </summary>
public class DependencyContainer
{
    private readonly Dictionary<string, ViewModel> _viewModels = new Dictionary<string, ViewModel>();
    private readonly Dictionary<Type, Controller> _controllers = new Dictionary<Type, Controller>();

    public void RegisterViewModel<T>(T viewModel, string name) where T : ViewModel { _viewModels[name] = viewModel; }

    public void RegisterController<T>(T controller) where T : Controller { _controllers[typeof(T)] = controller; }

    /// <summary>With a name, the view model registered under it; else the controller registered as (or assignable to) T. Null if none.</summary>
    public T Resolve<T>(string name = null, bool requireInstance = false, params object[] args) where T : class
    {
        return (T)Find(typeof(T), name);
    }

    internal ViewModel ViewModelNamed(string name)
    {
        ViewModel vm;
        return name != null && _viewModels.TryGetValue(name, out vm) ? vm : null;
    }

    private object Find(Type type, string name)
    {
        if (name != null)
        {
            var vm = ViewModelNamed(name);
            return type.IsInstanceOfType(vm) ? vm : null;
        }
        Controller c;
        if (_controllers.TryGetValue(type, out c)) return c;
        return _controllers.Values.FirstOrDefault(type.IsInstanceOfType);
    }

    /// <summary>
    /// Sets every [Inject] property (of any visibility, inherited too) on every registered controller:
    /// [Inject("name")] from the view models, [Inject] by type from the controllers. A property
    /// whose name or type is not registered is left as it is.
    /// </summary>
    public void InjectAll()
    {
        const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        foreach (var target in _controllers.Values.Distinct().ToList())
            for (var t = target.GetType(); t != null; t = t.BaseType)
                foreach (var p in t.GetProperties(all | BindingFlags.DeclaredOnly))
                {
                    var attr = p.GetCustomAttribute<InjectAttribute>();
                    if (attr == null || !p.CanWrite) continue;
                    var value = Find(p.PropertyType, attr.Name);
                    if (value != null) p.SetValue(target, value);
                }
    }
}

/// <summary>Marks a property for DependencyContainer.InjectAll; with a name, a view model registered under it.</summary>
[AttributeUsage(AttributeTargets.Property)]
public class InjectAttribute : Attribute
{
    public InjectAttribute() { }
    public InjectAttribute(string name) { Name = name; }
    public string Name { get; }
}
