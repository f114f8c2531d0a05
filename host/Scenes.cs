// The host's scene builder: makes each scene's objects in code as the game's code implies them (Unity scenes and art are not here).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

public static partial class Scenes
{
	/// <summary>The menu scene's name (the code names only the play scenes, after their manager: PlaySceneManagerLevelN).</summary>
	public const string Menu = "MenuSceneManager";
	public const string Level = "PlaySceneManagerLevel";

	/// <summary>Objects that `show` reports as screens (shown or hidden).</summary>
	static readonly List<GameObject> screens = new List<GameObject>();

	public static void Install() => Engine.SceneBuilder = Build;

	/// <summary>The menu scene (MenuScene.cs) and the play scene of a level (PlayScene.cs).</summary>
	static partial void BuildMenu();
	static partial void BuildPlay(int level);

	static Action Build(string name)
	{
		if (name == Menu) return () => { screens.Clear(); BuildMenu(); };
		if (name != null && name.StartsWith(Level) && int.TryParse(name.Substring(Level.Length), out int n) && n >= 1 && n <= 20)
			return () => { screens.Clear(); BuildPlay(n); };
		return null;
	}

	/// <summary>A new object holding one component, under parent if given.</summary>
	public static T Add<T>(string name, Component parent = null) where T : Component
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform, false);
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Fills a component's unset inspector fields with blank objects, as a scene would: a GameObject or component field gets a
	/// child named like the field, arrays get `sizes[field]` elements (or keep their declared length). Fields the view models
	/// read ([HideInInspector]) and references to views are left to the caller.
	/// </summary>
	public static T Wire<T>(T c, params (string field, int size)[] sizes) where T : Component
	{
		for (var t = c.GetType(); t != null && t.Assembly == typeof(MainMenuView).Assembly; t = t.BaseType)
			foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
			{
				if (f.IsDefined(typeof(HideInInspector), false) || f.GetValue(c) is object v && !(v is Array)) continue;
				var type = f.FieldType;
				if (type.IsArray && Blank(type.GetElementType()))
				{
					var old = (Array)f.GetValue(c);
					int n = sizes.Where(s => s.field == f.Name).Select(s => s.size).DefaultIfEmpty(old?.Length ?? 0).First();
					var arr = Array.CreateInstance(type.GetElementType(), n);
					for (int i = 0; i < n; i++) arr.SetValue(old != null && i < old.Length && old.GetValue(i) != null ? old.GetValue(i) : Make(type.GetElementType(), $"{f.Name}[{i}]", c), i);
					f.SetValue(c, arr);
				}
				else if (Blank(type)) f.SetValue(c, Make(type, f.Name, c));
			}
		return c;
	}

	static bool Blank(Type t) => t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !typeof(ViewBase).IsAssignableFrom(t);

	static object Make(Type t, string name, Component parent)
	{
		var go = new GameObject(name);
		go.transform.SetParent(parent.transform, false);
		return t == typeof(GameObject) ? go : t == typeof(Transform) ? go.transform : (object)go.AddComponent(t);
	}

	/// <summary>Registers an object whose visibility `show` reports.</summary>
	public static GameObject Screen(GameObject go) { screens.Add(go); return go; }

	/// <summary>
	/// Each active label's object name and text, each enemy's (and the boss's) place and health, each skill button's state
	/// (its collider off while it cools down), then which screens are shown.
	/// </summary>
	public static string Show()
	{
		var sb = new StringBuilder();
		foreach (var label in UnityEngine.Object.FindObjectsOfType<UILabel>())
			if (!string.IsNullOrEmpty(label.text)) sb.AppendLine($"label {label.name}: {label.text}");
		foreach (var enemy in UnityEngine.Object.FindObjectsOfType<DamageadbleViewBase>().Where(v => v is EnemyView || v is BossView))
			sb.AppendLine($"enemy {enemy.name} at {enemy.transform.position.x:0.0} {enemy.transform.position.y:0.0}: health {enemy.Damageadble.Health}");
		foreach (var skill in UnityEngine.Object.FindObjectsOfType<SkillsViewBase>())
			sb.AppendLine($"skill {skill.name}: {(skill.GetComponents<Collider2D>().All(c => c.enabled) ? "ready" : "cooling down")}");
		foreach (var s in screens.Where(s => s != null))
			sb.AppendLine($"screen {s.name}: {(Shown(s) ? "shown" : "hidden")}");
		return sb.ToString().TrimEnd();
	}

	static bool Shown(GameObject s)
	{
		if (!s.activeInHierarchy || s.transform.lossyScale.x == 0f) return false;
		var tween = s.GetComponent<UITweener>();
		return tween == null || tween.tweenFactor > 0f;
	}
}
