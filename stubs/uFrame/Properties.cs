// Replacement for uFrame: observable view-model properties (P<T>, ModelCollection<T>) and their plumbing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace System.Collections.ObjectModel
{
    /// <summary>One-parameter collection-changed handler used by ModelCollection.</summary>
    public delegate void NotifyCollectionChangedEventHandler(NotifyCollectionChangedEventArgs args);
}

/// <summary>Anything a computed property can depend on.</summary>
public interface IObservableProperty
{
    /// <summary>Calls onChange after every change; dispose to stop.</summary>
    IDisposable ObserveChanges(Action onChange);
}

/// <summary>
/// Listener list that tolerates subscribing and disposing while it raises: a raise goes to the
/// listeners present when it started that are still subscribed.
/// </summary>
internal sealed class Listeners<T>
{
    private readonly List<Entry> _entries = new List<Entry>();

    private sealed class Entry : IDisposable
    {
        public Action<T> Action;
        public Listeners<T> Owner;
        public void Dispose() { if (Action == null) return; Action = null; Owner._entries.Remove(this); }
    }

    public IDisposable Add(Action<T> action)
    {
        var e = new Entry { Action = action, Owner = this };
        _entries.Add(e);
        return e;
    }

    public void Raise(T value)
    {
        foreach (var e in _entries.ToArray()) e.Action?.Invoke(value);
    }
}

/// <summary>
/// Observable property. Every assignment notifies, also of an equal value; it is also an observer
/// (OnNext assigns Value).
/// </summary>
public class P<T> : IObservableProperty, IObserver<T>
{
    private readonly Listeners<T> _changed = new Listeners<T>();
    private T _value;

    public P(ViewModel owner, string propertyName) { }

    public T Value
    {
        get { return _value; }
        set { _value = value; _changed.Raise(value); }
    }

    /// <summary>Calls changed with the new value after each assignment.</summary>
    internal IDisposable Listen(Action<T> changed) { return _changed.Add(changed); }

    IDisposable IObservableProperty.ObserveChanges(Action onChange) { return _changed.Add(_ => onChange()); }

    /// <summary>
    /// Sets Value = compute() now and again whenever a dependent changes, until the result is disposed.
    /// </summary>
    public IDisposable ToComputed(Func<T> compute, params IObservableProperty[] dependents)
    {
        var subs = dependents.Select(d => d.ObserveChanges(() => Value = compute())).ToList();
        Value = compute();
        return new UniRx.CallbackDisposable(() => subs.ForEach(s => s.Dispose()));
    }

    public void OnNext(T value) { Value = value; }
    public void OnError(Exception error) { }
    public void OnCompleted() { }
}

/// <summary>
/// Observable list. Add and AddRange raise CollectionChanged (action Add, NewItems = the added items);
/// Clear empties it and raises a Reset (NewItems null).
/// </summary>
public class ModelCollection<T> : IEnumerable<T>, IObservableProperty
{
    private readonly List<T> _items = new List<T>();
    private readonly Listeners<IList<T>> _added = new Listeners<IList<T>>();

    public ModelCollection(ViewModel owner, string propertyName) { }

    public event System.Collections.ObjectModel.NotifyCollectionChangedEventHandler CollectionChanged;

    public void Add(T item) { AddRange(new[] { item }); }

    public void AddRange(IEnumerable<T> items)
    {
        var list = items.ToList();
        if (list.Count == 0) return;
        _items.AddRange(list);
        CollectionChanged?.Invoke(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, (IList)list));
        _added.Raise(list);
    }

    public void Clear()
    {
        _items.Clear();
        CollectionChanged?.Invoke(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    /// <summary>Calls added with each batch of added items, after CollectionChanged.</summary>
    internal IDisposable ListenAdded(Action<IList<T>> added) { return _added.Add(added); }

    IDisposable IObservableProperty.ObserveChanges(Action onChange) { return _added.Add(_ => onChange()); }

    public IEnumerator<T> GetEnumerator() { return _items.GetEnumerator(); }
    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}
