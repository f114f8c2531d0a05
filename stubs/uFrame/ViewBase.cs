// Replacement for uFrame: ViewBase (a MonoBehaviour bound to one view model) and 2D trigger bindings.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Base of ViewBase: binds handlers to the engine's OnTriggerEnter2D message on the view's own
/// GameObject. Holds the nested CollisionEventType so both the plain and the qualified spelling work.
/// </summary>
public class ExtendedCollisionBinding : MonoBehaviour
{
    public enum CollisionEventType { Enter }

    private readonly List<Action<Collider2D>> _enterHandlers = new List<Action<Collider2D>>();

    /// <summary>On each trigger enter whose other collider's GameObject has a T, calls handler with it.</summary>
    public void BindViewTrigger2DWith<T>(CollisionEventType eventType, Action<T> handler) where T : Component
    {
        _enterHandlers.Add(other =>
        {
            var view = other.gameObject.GetComponent<T>();
            if (view != null) handler(view);
        });
    }

    public static void BindViewTrigger2DWith<T>(ViewBase view, CollisionEventType eventType, Action<T> handler) where T : Component
    {
        view.BindViewTrigger2DWith(eventType, handler);
    }

    /// <summary>Engine message.</summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        foreach (var h in _enterHandlers.ToArray()) h(other);
    }

    /// <summary>Drops the trigger handlers (the view is being destroyed).</summary>
    protected void ClearTriggerBindings() { _enterHandlers.Clear(); }
}

/// <summary>
/// A view: gets its view model in Awake (unless InstantiateView gave it one), binds in Start, and
/// ends its bindings in OnDestroy.
/// </summary>
public abstract class ViewBase : ExtendedCollisionBinding
{
    private ViewModel _viewModel;
    private bool _modelRequested;
    private readonly List<IDisposable> _bindings = new List<IDisposable>();

    /// <summary>
    /// The view model. Read before this view's Awake (another view's InitializeViewModel linking it),
    /// it is created then, so scene views may wake in any order.
    /// </summary>
    public ViewModel ViewModelObject
    {
        get
        {
            if (_viewModel == null && !_modelRequested && GameManager.Container != null) RequestModel();
            return _viewModel;
        }
        set { _viewModel = value; }
    }

    public virtual Type ViewModelType { get { return typeof(ViewModel); } }

    /// <summary>Name of a registered view-model instance this view uses instead of creating one.</summary>
    public virtual string DefaultIdentifier { get { return null; } }

    public virtual ViewModel CreateModel() { return null; }

    /// <summary>The instance registered under DefaultIdentifier if any, else controller.Create().</summary>
    public ViewModel RequestViewModel(Controller controller)
    {
        var registered = GameManager.Container?.ViewModelNamed(DefaultIdentifier);
        return registered ?? controller.Create();
    }

    /// <summary>Copies the inspector values into the view model.</summary>
    protected virtual void InitializeViewModel(ViewModel viewModel) { }

    public void InitializeData(ViewModel viewModel) { InitializeViewModel(viewModel); }

    private void RequestModel()
    {
        _modelRequested = true;
        var vm = CreateModel();
        _viewModel = vm;
        if (vm != null) InitializeViewModel(vm);
    }

    public virtual void Awake()
    {
        if (_viewModel == null && !_modelRequested) RequestModel();
    }

    /// <summary>Binds (every Awake of the scene has run by then).</summary>
    public virtual void Start() { Bind(); }

    public virtual void Update() { }

    public virtual void OnDestroy()
    {
        foreach (var d in _bindings.ToArray()) d.Dispose();
        _bindings.Clear();
        ClearTriggerBindings();
    }

    /// <summary>Subscribes the view to its view model (ViewBindings helpers).</summary>
    public virtual void Bind() { }

    /// <summary>Disposed in OnDestroy.</summary>
    internal void AddBinding(IDisposable d) { _bindings.Add(d); }

    public void ExecuteCommand<TSender>(CommandWithSender<TSender> command) { command.Execute(null); }

    public void ExecuteCommand<TSender, TArg>(CommandWithSenderAndArgument<TSender, TArg> command, TArg argument) { command.Execute(argument); }

    public ViewBase InstantiateView(ViewModel viewModel) { return InstantiateView(null, viewModel); }

    public ViewBase InstantiateView(string identifier, ViewModel viewModel)
    {
        var prefab = FindViewPrefab(identifier, viewModel);
        return prefab == null ? null : Spawn(prefab, viewModel, prefab.transform.position, prefab.transform.rotation);
    }

    public ViewBase InstantiateView(string identifier, ViewModel viewModel, Vector3 position, Quaternion rotation)
    {
        var prefab = FindViewPrefab(identifier, viewModel);
        return prefab == null ? null : Spawn(prefab, viewModel, position, rotation);
    }

    /// <summary>Prefab registered under identifier, else under the view model's type name without "ViewModel".</summary>
    private static GameObject FindViewPrefab(string identifier, ViewModel viewModel)
    {
        var prefab = identifier == null ? null : Engine.FindPrefab(identifier);
        if (prefab == null) prefab = Engine.FindPrefab(PrefabName(viewModel));
        if (prefab == null) Debug.LogError("uFrame: no view prefab '" + identifier + "' or '" + PrefabName(viewModel) + "'");
        return prefab;
    }

    private static string PrefabName(ViewModel vm)
    {
        var n = vm.GetType().Name;
        return n.EndsWith("ViewModel") ? n.Substring(0, n.Length - "ViewModel".Length) : n;
    }

    /// <summary>
    /// Clones the prefab under this view, gives its view the view model before the clone's Awake
    /// (the clone is made inactive and activated afterwards) and returns that view.
    /// </summary>
    private ViewBase Spawn(GameObject prefab, ViewModel viewModel, Vector3 position, Quaternion rotation)
    {
        var wasActive = prefab.activeSelf;
        prefab.SetActive(false);
        GameObject clone;
        try { clone = (GameObject)Instantiate(prefab, position, rotation); }
        finally { prefab.SetActive(wasActive); }
        clone.transform.SetParent(transform, true);
        var views = clone.GetComponentsInChildren<ViewBase>(true);
        var view = views.FirstOrDefault(v => v.ViewModelType.IsInstanceOfType(viewModel)) ?? views.FirstOrDefault();
        if (view != null) view.ViewModelObject = viewModel;
        clone.SetActive(wasActive);
        return view;
    }
}
