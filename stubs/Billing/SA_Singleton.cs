// Stand-in for the billing/ads plugins' common base: lazy singleton components, a by-name event dispatcher, CEvent.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Lazily created component kept across scenes; recreated once destroyed or after an engine reset.</summary>
public abstract class SA_Singleton<T> : EventDispatcher where T : MonoBehaviour {
	static T _instance;
	static SA_Singleton() { Engine.Resetting += () => _instance = null; }

	public static T instance {
		get {
			if (_instance == null) {
				var go = new GameObject(typeof(T).Name);
				DontDestroyOnLoad(go);
				_instance = go.AddComponent<T>();
			}
			return _instance;
		}
	}
}

/// <summary>Handlers by event name; a handler already registered is not added twice.</summary>
public class EventDispatcher : MonoBehaviour {
	readonly Dictionary<string, List<Delegate>> _handlers = new Dictionary<string, List<Delegate>>();

	public void addEventListener(string eventName, Action handler) { Add(eventName, handler); }
	public void addEventListener(string eventName, Action<CEvent> handler) { Add(eventName, handler); }
	public void removeEventListener(string eventName, Action handler) { Remove(eventName, handler); }
	public void removeEventListener(string eventName, Action<CEvent> handler) { Remove(eventName, handler); }

	void Add(string name, Delegate handler) {
		if (!_handlers.TryGetValue(name, out var list)) _handlers[name] = list = new List<Delegate>();
		if (!list.Contains(handler)) list.Add(handler);
	}

	void Remove(string name, Delegate handler) {
		if (_handlers.TryGetValue(name, out var list)) list.Remove(handler);
	}

	/// <summary>Calls the handlers registered when dispatch starts; they may remove themselves meanwhile.</summary>
	internal void dispatch(string eventName, object data = null) {
		if (!_handlers.TryGetValue(eventName, out var list)) return;
		var e = new CEvent(eventName, data);
		foreach (var h in list.ToArray())
			Engine.SafeCall(() => { if (h is Action a) a(); else ((Action<CEvent>)h)(e); });
	}
}

public class CEvent {
	public string name { get; }
	public object data { get; }
	public CEvent(string name, object data) { this.name = name; this.data = data; }
}
