// Replacement for uFrame: ViewBindings (property, command and collection bindings; DisposeWith helpers).
using System;
using System.Collections.Generic;
using UniRx;
using UniRx.Triggers;
using UnityEngine;

/// <summary>Binding helpers, usable as extension methods or as ViewBindings.X(receiver, ...).</summary>
public static class ViewBindings
{
    /// <summary>
    /// Calls changed after every assignment of property and, when immediate, at once with the
    /// current value. Ends when the view is destroyed.
    /// </summary>
    public static IDisposable BindProperty<T>(this ViewBase view, P<T> property, Action<T> changed, bool immediate)
    {
        var d = property.Listen(changed);
        view.AddBinding(d);
        if (immediate) changed(property.Value);
        return d;
    }

    /// <summary>Calls executed after each execution of command (not at bind time). Ends with the view.</summary>
    public static IDisposable BindCommandExecuted(this ViewBase view, ViewModelCommand command, Action executed)
    {
        var d = command.ListenExecuted(executed);
        view.AddBinding(d);
        return d;
    }

    /// <summary>
    /// For each item already in the collection and each item added later: view = create(item),
    /// parented under container if given, then added(view). Ends with the view. (The collection
    /// has no removal, so removed is never called.)
    /// </summary>
    public static IDisposable BindToViewCollection<T>(ViewBase view, ModelCollection<T> collection, Func<ViewModel, ViewBase> create,
        Action<ViewBase> added, Action<ViewBase> removed, Transform container, bool viewFirst)
    {
        Action<IEnumerable<T>> addViews = items =>
        {
            foreach (var item in items)
            {
                var v = create((object)item as ViewModel);
                if (v == null) continue;
                if (container != null) v.transform.SetParent(container, true);
                added?.Invoke(v);
            }
        };
        var d = collection.ListenAdded(items => addViews(items));
        view.AddBinding(d);
        addViews(new List<T>(collection));
        return d;
    }

    /// <summary>Disposed when the view model is unbound.</summary>
    public static IDisposable DisposeWith(this IDisposable disposable, ViewModel viewModel)
    {
        viewModel.AddDisposable(disposable);
        return disposable;
    }

    /// <summary>Disposed when the view is destroyed.</summary>
    public static IDisposable DisposeWith(this IDisposable disposable, ViewBase view)
    {
        view.AddBinding(disposable);
        return disposable;
    }

    /// <summary>Disposed when the GameObject is destroyed.</summary>
    public static IDisposable DisposeWith(this IDisposable disposable, GameObject gameObject)
    {
        var trigger = gameObject.GetComponent<ObservableDestroyTrigger>() ?? gameObject.AddComponent<ObservableDestroyTrigger>();
        trigger.OnDestroyAsObservable().Subscribe(_ => disposable.Dispose());
        return disposable;
    }

    /// <summary>Disposes disposable the next time property is assigned (any value, also an equal one).</summary>
    public static IDisposable DisposeWhenChanged<T>(this IDisposable disposable, P<T> property, bool onlyWhenChanged)
    {
        IDisposable sub = null;
        sub = property.Listen(_ => { sub.Dispose(); disposable.Dispose(); });
        return disposable;
    }

    /// <summary>The view of type T on this GameObject, or null.</summary>
    public static T GetView<T>(this GameObject gameObject) where T : ViewBase
    {
        return gameObject.GetComponent<T>();
    }
}
