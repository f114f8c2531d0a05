// Replacement for the Unity player loop: frames on a game clock, life-cycle messages, coroutines, deferred destroy, cloning, scene loading and 2D triggers. Not Unity API: the host and tests drive it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Each Frame advances the clocks by this fixed step, however much real time passes, while
		/// in Unity deltaTime follows the measured length of each frame.
		/// </summary>
		public const float FrameTime = 1f / 60f;

		/// <summary>Set by the host: what builds the named scene's objects in code; null if it knows no such scene.</summary>
		public static Func<string, Action> SceneBuilder;
		/// <summary>Raised by Reset so libraries drop their static queues.</summary>
		public static event Action Resetting;
		/// <summary>Once a frame after Update and coroutines, for library dispatchers (timers, tweens).</summary>
		public static event Action FrameTick;
		/// <summary>Once a fixed step, after the FixedUpdate messages.</summary>
		public static event Action FixedTick;

		public static string LoadedScene { get; private set; } = "";

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Component> pendingAwake = new List<Component>();
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(MonoBehaviour b, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<(Object obj, float at)> timedDestroys = new List<(Object, float)>();
		static readonly List<Object> destroyQueue = new List<Object>();
		static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
		static (string name, Action beforeAwake)? pendingLoad;
		static int building, created;
		static float fixedAccumulator;

		internal static IEnumerable<GameObject> LiveObjects => objects.Where(g => !g.destroyed && !g.IsPrefabPart).ToArray();

		// ---- frames ----

		public static void Frame()
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = FrameTime;
			Time.unscaledTime += FrameTime;
			float dt = FrameTime * Time.timeScale, start = Time.time;
			fixedAccumulator += dt;
			RunStarts();
			while (fixedAccumulator >= Time.fixedDeltaTime - 1e-6f)
			{
				fixedAccumulator -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				FixedStep();
			}
			Time.deltaTime = dt;
			Time.time = start + dt;

			RunStarts();
			Broadcast("Update");
			RunCoroutines();
			foreach (var i in invokes.Where(i => i.at <= Time.time).ToArray())
			{
				invokes.Remove(i);
				if (!i.b.destroyed) Message(i.b, i.method);
			}
			foreach (var d in timedDestroys.Where(d => d.at <= Time.time).ToArray())
			{
				timedDestroys.Remove(d);
				Destroy(d.obj, 0f);
			}
			Raise(FrameTick);
			Broadcast("LateUpdate");
			Broadcast("OnGUI");
			EndOfFrame();
		}

		/// <summary>Runs frames until that much unscaled time has passed.</summary>
		public static void Run(float seconds)
		{
			int n = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < n; i++) Frame();
		}

		/// <summary>Start comes before a behaviour's first fixed step or Update.</summary>
		static void RunStarts()
		{
			foreach (var b in behaviours.ToArray())
				if (!b.destroyed && !b.started && b.isActiveAndEnabled) { b.started = true; Message(b, "Start"); }
		}

		static void Broadcast(string message)
		{
			foreach (var b in behaviours.ToArray())
				if (b.started && !b.destroyed && b.isActiveAndEnabled) Message(b, message);
		}

		static void FixedStep()
		{
			Time.fixedTime += Time.fixedDeltaTime;
			Broadcast("FixedUpdate");
			Raise(FixedTick);
			var live = LiveObjects.Where(g => g.activeInHierarchy).ToArray();
			// A body only moves by its velocity, with no gravity, drag or mass, while Unity's
			// Rigidbody2D falls under its gravityScale by default.
			foreach (var body in live.SelectMany(g => g.GetComponents<Rigidbody2D>()))
				if (body.velocity != Vector2.zero) body.transform.position += (Vector3)body.velocity * Time.fixedDeltaTime;
			Triggers(live);
		}

		static void Raise(Action handlers)
		{
			if (handlers == null) return;
			foreach (Action h in handlers.GetInvocationList()) SafeCall(h);
		}

		public static void SafeCall(Action a)
		{
			try { a(); }
			catch (Exception e) { Debug.LogException(e is TargetInvocationException t && t.InnerException != null ? t.InnerException : e); }
		}

		// ---- messages ----

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		/// <summary>The most derived method of that name and arity, private ones and those of base classes too.</summary>
		internal static MethodInfo FindMethod(Type type, string name, int argc)
		{
			if (methods.TryGetValue((type, name, argc), out var found)) return found;
			for (var t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == argc && !m.IsGenericMethodDefinition);
			return methods[(type, name, argc)] = found;
		}

		/// <summary>Calls the named message on b if it has one; an exception is logged. True if the method exists.</summary>
		internal static bool Message(MonoBehaviour b, string name, object[] args = null)
		{
			var m = FindMethod(b.GetType(), name, args?.Length ?? 0);
			if (m == null && args != null) { m = FindMethod(b.GetType(), name, 0); args = null; }
			if (m == null) return false;
			SafeCall(() => m.Invoke(b, args));
			return true;
		}

		// ---- life-cycle ----

		internal static void Created(GameObject g)
		{
			g.order = created++;
			objects.Add(g);
		}

		internal static void ComponentAdded(Component c)
		{
			if (c.owner.IsPrefabPart) return;
			if (building > 0) pendingAwake.Add(c);
			else if (c is MonoBehaviour b && c.owner.activeInHierarchy) Awake(b);
		}

		static void Awake(MonoBehaviour b)
		{
			if (b.awoken || b.destroyed) return;
			b.awoken = true;
			behaviours.Add(b);
			Message(b, "Awake");
			if (b.enabled && !b.destroyed) Message(b, "OnEnable");
		}

		static void FlushAwake()
		{
			while (pendingAwake.Count > 0)
			{
				var batch = pendingAwake.ToArray();
				pendingAwake.Clear();
				foreach (var c in batch)
					if (c is MonoBehaviour b && !c.destroyed && !c.owner.IsPrefabPart && c.owner.activeInHierarchy) Awake(b);
			}
		}

		internal static void ActiveChanged(GameObject g, bool nowActive)
		{
			if (building > 0 || g.IsPrefabPart) return;
			foreach (var o in g.SelfAndDescendants(true).Where(o => o.activeInHierarchy == nowActive).ToArray())
				foreach (var b in o.components.OfType<MonoBehaviour>().ToArray())
				{
					if (nowActive && !b.awoken) Awake(b);
					else if (b.awoken && b.enabled) Message(b, nowActive ? "OnEnable" : "OnDisable");
				}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			if (b is MonoBehaviour m && m.awoken && building == 0 && b.owner.activeInHierarchy)
				Message(m, b.enabled ? "OnEnable" : "OnDisable");
		}

		// ---- destroy ----

		internal static void Destroy(Object obj, float t)
		{
			if (obj == null) return;
			if (t > 0f) { timedDestroys.Add((obj, Time.time + t)); return; }
			if (obj.destroyQueued) return;
			obj.destroyQueued = true;
			destroyQueue.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if (ReferenceEquals(obj, null) || obj.destroyed) return;
			obj.destroyQueued = true;
			if (obj is GameObject g)
			{
				foreach (var child in g.transform.children.ToArray()) DestroyNow(child.gameObject);
				foreach (var c in g.components.ToArray()) DestroyComponent(c);
				g.transform.parent?.children.Remove(g.transform);
				g.destroyed = true;
				objects.Remove(g);
			}
			else if (obj is Transform t) DestroyNow(t.gameObject);
			else if (obj is Component c)
			{
				DestroyComponent(c);
				c.owner.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			if (c.destroyed) return;
			if (c is MonoBehaviour b && b.awoken)
			{
				if (b.enabled && b.owner.activeInHierarchy) Message(b, "OnDisable");
				Message(b, "OnDestroy");
				behaviours.Remove(b);
			}
			c.destroyed = true;
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				var batch = destroyQueue.ToArray();
				destroyQueue.Clear();
				foreach (var o in batch) DestroyNow(o);
			}
			if (pendingLoad is var (name, before))
			{
				pendingLoad = null;
				DoLoad(name, before);
			}
		}

		internal static void KeepOnLoad(Object target)
		{
			var g = target as GameObject ?? (target as Component)?.gameObject;
			if (g != null) g.transform.root.gameObject.keepOnLoad = true;
		}

		// ---- scenes and prefabs ----

		/// <summary>Loads the scene at the end of this frame (Application.LoadLevel and scene transitions).</summary>
		public static void LoadScene(string name, Action beforeAwake = null) => pendingLoad = (name, beforeAwake);

		/// <summary>Loads the scene at once: the old scene's objects go, the builder makes the new ones, then every Awake runs.</summary>
		public static void LoadSceneNow(string name, Action beforeAwake = null) => DoLoad(name, beforeAwake);

		/// <summary>A scene it cannot load is logged as an error, and the current scene stays, as in Unity.</summary>
		static void DoLoad(string name, Action beforeAwake)
		{
			var build = SceneBuilder?.Invoke(name);
			if (build == null) { Debug.LogError("Scene '" + name + "' couldn't be loaded: there is no such scene"); return; }
			foreach (var g in LiveObjects.Where(g => g.transform.parent == null && !g.keepOnLoad)) DestroyNow(g);
			EndOfFrame();
			contacts.Clear();
			LoadedScene = name;
			Debug.Log("Loading scene " + name);
			building++;
			try
			{
				build();
				if (beforeAwake != null) SafeCall(beforeAwake);
			}
			finally { building--; }
			if (building == 0) FlushAwake();
		}

		/// <summary>Marks a template outside the scene (no life-cycle) and registers it under a name.</summary>
		public static GameObject RegisterPrefab(string name, GameObject go)
		{
			MakePrefab(go);
			prefabs[name] = go;
			return go;
		}

		public static void MakePrefab(GameObject go) => go.isPrefab = true;

		public static GameObject FindPrefab(string name) => name != null && prefabs.TryGetValue(name, out var g) ? g : null;

		public static void Reset()
		{
			foreach (var g in objects.Where(g => g.transform.parent == null).ToArray()) DestroyNow(g);
			objects.Clear(); behaviours.Clear(); pendingAwake.Clear(); prefabs.Clear(); coroutines.Clear();
			invokes.Clear(); timedDestroys.Clear(); destroyQueue.Clear(); contacts.Clear();
			pendingLoad = null; building = 0; fixedAccumulator = 0;
			LoadedScene = "";
			Time.Reset();
			Input.mousePosition = Vector3.zero;
			PlayerPrefs.Reload();
			Raise(Resetting);
		}

		// ---- cloning ----

		internal static Object Clone(Object original, Vector3 position, Quaternion rotation, bool place)
		{
			var source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null) throw new ArgumentException("Instantiate needs a GameObject or Component");
			var map = new Dictionary<Object, Object>();
			building++;
			GameObject root;
			try
			{
				root = CloneTree(source, null, map);
				root.name = source.name + "(Clone)";
				root.active = source.active;
				foreach (var pair in map.ToArray())
					if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
				if (place) { root.transform.position = position; root.transform.rotation = rotation; }
			}
			finally { building--; }
			if (building == 0) FlushAwake();
			return map[original];
		}

		static GameObject CloneTree(GameObject from, Transform parent, Dictionary<Object, Object> map)
		{
			var to = new GameObject(from.name) { tag = from.tag, layer = from.layer, active = from.active };
			map[from] = to;
			map[from.transform] = to.transform;
			if (parent != null) to.transform.SetParent(parent, false);
			to.transform.localPosition = from.transform.localPosition;
			to.transform.localRotation = from.transform.localRotation;
			to.transform.localScale = from.transform.localScale;
			foreach (var c in from.components.Skip(1).Where(c => !c.destroyed))
			{
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				to.Attach(copy);
				ComponentAdded(copy);
				map[c] = copy;
			}
			foreach (var child in from.transform.children) CloneTree(child.gameObject, to.transform, map);
			return to;
		}

		static readonly object Skip = new object();

		/// <summary>Unity's serialization rule: public and [SerializeField] fields, remapping references into the clone.</summary>
		static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth = 0)
		{
			for (var t = from.GetType(); t != null && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized) continue;
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false)) continue;
					var v = CopyValue(f.GetValue(from), map, depth);
					if (v != Skip) f.SetValue(to, v);
				}
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			switch (v)
			{
				case null: return null;
				case Object o: return map.TryGetValue(o, out var m) ? m : o;
				case string _: return v;
				case Delegate d:
					// Delegate fields are copied into the clone, and retargeted when their target
					// is in the cloned tree, while Unity does not serialize delegates, so its
					// Instantiate does not carry them over.
					if (d.Target is Object target && map.TryGetValue(target, out var nt))
						return Delegate.CreateDelegate(d.GetType(), nt, d.Method);
					return d;
				case Array a:
					var arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
					for (int i = 0; i < a.Length; i++) { var e = CopyValue(a.GetValue(i), map, depth); arr.SetValue(e == Skip ? null : e, i); }
					return arr;
			}
			var type = v.GetType();
			if (type.IsValueType) return v;
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (var e in (IList)v) { var c = CopyValue(e, map, depth); list.Add(c == Skip ? null : c); }
				return list;
			}
			if (type.IsSerializable && depth < 6)
			{
				var copy = Activator.CreateInstance(type, true);
				CopyFields(v, copy, map, depth + 1);
				return copy;
			}
			return Skip;
		}

		// ---- coroutines and invokes ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			Step(co);
			if (!co.done) coroutines.Add(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			while (co.stack.Count > 0)
			{
				var top = co.stack.Peek();
				bool moved = false;
				SafeCall(() => moved = top.MoveNext());
				if (!moved) { co.stack.Pop(); continue; }
				switch (top.Current)
				{
					case WaitForSeconds w: co.resumeAt = Time.time + w.seconds; co.waitFor = null; co.resumeFrame = 0; return;
					case IEnumerator nested: co.stack.Push(nested); continue;
					case Coroutine other: co.waitFor = other; co.resumeAt = float.NegativeInfinity; return;
					default: co.resumeFrame = Time.frameCount + 1; co.resumeAt = float.NegativeInfinity; co.waitFor = null; return;
				}
			}
			co.done = true;
		}

		static void RunCoroutines()
		{
			foreach (var co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				if (Time.frameCount < co.resumeFrame || Time.time < co.resumeAt || (co.waitFor != null && !co.waitFor.done)) continue;
				Step(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void Invoke(MonoBehaviour b, string method, float time) => invokes.Add((b, method, Time.time + time));

		// ---- 2D triggers ----

		static bool Listens(GameObject g) => g.components.OfType<MonoBehaviour>().Any(b =>
			FindMethod(b.GetType(), "OnTriggerEnter2D", 1) != null || FindMethod(b.GetType(), "OnTriggerExit2D", 1) != null);

		static void Triggers(GameObject[] live)
		{
			// isTrigger is not read and no collider blocks another, so every overlapping pair
			// counts as a trigger contact; Unity also needs a Rigidbody2D on one of the two, which
			// is not required here.
			var colliders = live.SelectMany(g => g.components.OfType<Collider2D>()).Where(c => c.enabled && !c.destroyed).ToArray();
			var listening = colliders.Select(c => c.gameObject).Distinct().Where(Listens).ToHashSet();
			var now = new HashSet<(Collider2D, Collider2D)>();
			// Colliders attached to one Rigidbody2D are one body: no pair between them.
			var bodies = colliders.ToDictionary(c => c, c => c.Body);
			foreach (var a in colliders.Where(c => listening.Contains(c.gameObject)))
				foreach (var b in colliders)
					if (b.gameObject != a.gameObject && (bodies[a] == null || bodies[a] != bodies[b]) && a.Overlaps(b)) now.Add(a.id < b.id ? (a, b) : (b, a));
			// Only entry and exit are reported: OnTriggerStay2D, which Unity sends each fixed step
			// while a pair overlaps, is never sent.
			foreach (var (a, b) in now.Where(p => !contacts.Contains(p)).ToArray())
			{
				Tell(a.gameObject, "OnTriggerEnter2D", b);
				Tell(b.gameObject, "OnTriggerEnter2D", a);
			}
			foreach (var (a, b) in contacts.Where(p => !now.Contains(p)).ToArray())
			{
				Tell(a.gameObject, "OnTriggerExit2D", b);
				Tell(b.gameObject, "OnTriggerExit2D", a);
			}
			contacts = now;
		}

		static void Tell(GameObject g, string message, Collider2D other)
		{
			if (g == null || other == null) return;
			foreach (var b in g.components.OfType<MonoBehaviour>().ToArray())
				if (b.awoken && !b.destroyed) Message(b, message, new object[] { other });
		}
	}
}
