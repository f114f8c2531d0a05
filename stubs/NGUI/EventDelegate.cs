// Replacement for NGUI: EventDelegate, a callback (from code, or a target and method name wired in the scene) kept in onClick/onFinished/onChange lists.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class EventDelegate
{
	public delegate void Callback();

	/// <summary>Scene wiring: the method of this name (no parameters, private ones too) is called on target. Survives Instantiate.</summary>
	public MonoBehaviour target;
	public string methodName;
	[NonSerialized] Callback callback;

	public EventDelegate() { }
	public EventDelegate(Callback call) { callback = call; }
	public EventDelegate(MonoBehaviour target, string methodName) { this.target = target; this.methodName = methodName; }

	object Owner => callback != null ? callback.Target : target;
	string Method => callback != null ? callback.Method.Name : methodName;

	/// <summary>Calls the callback; a scene-wired one is skipped once its target is destroyed.</summary>
	public void Execute()
	{
		if (callback != null) { callback(); return; }
		if (target == null || string.IsNullOrEmpty(methodName)) return;
		for (var t = target.GetType(); t != null; t = t.BaseType)
		{
			var m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m != null) { m.Invoke(target, null); return; }
		}
		Debug.LogWarning("EventDelegate: no method " + methodName + " on " + target.GetType().Name);
	}

	/// <summary>Equal when they call the same method on the same object, however they were made.</summary>
	public override bool Equals(object obj) => obj is EventDelegate d && ReferenceEquals(Owner, d.Owner) && Method == d.Method;
	public override int GetHashCode() => (Owner == null ? 0 : RuntimeHelpers.GetHashCode(Owner)) ^ (Method?.GetHashCode() ?? 0);

	/// <summary>Appends a delegate for call unless an equal one is already in the list; returns the one in the list.</summary>
	public static EventDelegate Add(List<EventDelegate> list, Callback call)
	{
		var d = new EventDelegate(call);
		int i = list.IndexOf(d);
		if (i >= 0) return list[i];
		list.Add(d);
		return d;
	}

	/// <summary>Runs every delegate of a copy of the list, so callbacks may change the list; each runs through Engine.SafeCall.</summary>
	internal static void Run(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (var d in list.ToArray())
			if (d != null) Engine.SafeCall(d.Execute);
	}
}
