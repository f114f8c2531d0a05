// Replacement for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour, Transform): hierarchy, components, null semantics, life-cycle hooks into Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		internal bool destroyQueued;
		string objectName = "";

		public virtual string name { get => objectName; set => objectName = value ?? ""; }

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

		/// <summary>Unity's rule: a destroyed object equals null.</summary>
		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);
		public override bool Equals(object o) => ReferenceEquals(this, o) || (o == null && destroyed);
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name;

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var clone = Engine.Clone(original, position, rotation, true);
			return clone;
		}

		public static Object Instantiate(Object original) => Engine.Clone(original, default, default, false);

		/// <summary>Deferred to the end of the frame, or after t seconds of game time.</summary>
		public static void Destroy(Object obj, float t = 0f) => Engine.Destroy(obj, t);
		public static void DontDestroyOnLoad(Object target) => Engine.KeepOnLoad(target);

		public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
		public static T[] FindObjectsOfType<T>() where T : Object =>
			Engine.LiveObjects.Where(g => g.activeInHierarchy).SelectMany(g => g.components).OfType<T>().ToArray();
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool isPrefab;
		internal bool keepOnLoad;
		internal int order;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			var t = new Transform();
			Attach(t);
			Engine.Created(this);
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal bool IsPrefabPart => isPrefab || (transform.parent != null && transform.parent.gameObject.IsPrefabPart);

		public void SetActive(bool value)
		{
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			if (was != activeInHierarchy) Engine.ActiveChanged(this, activeInHierarchy);
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			Engine.ComponentAdded(c);
			return c;
		}

		public T GetComponent<T>() => components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault();
		public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
		public T[] GetComponents<T>() => components.Where(c => !c.destroyed).OfType<T>().ToArray();

		internal IEnumerable<GameObject> SelfAndDescendants(bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy) yield break;
			yield return this;
			foreach (var child in transform.children.ToArray())
				foreach (var g in child.gameObject.SelfAndDescendants(includeInactive)) yield return g;
		}

		public T GetComponentInChildren<T>(bool includeInactive = false) => GetComponentsInChildren<T>(includeInactive).FirstOrDefault();

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) =>
			SelfAndDescendants(includeInactive).SelectMany(g => g.GetComponents<T>()).ToArray();

		/// <summary>Calls the named method (private ones too) on every MonoBehaviour of this object.</summary>
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool found = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToArray())
				if (!b.destroyed && Engine.Message(b, methodName, value == null ? null : new[] { value })) found = true;
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError($"SendMessage {methodName} has no receiver on {name}");
		}

		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);

		public bool CompareTag(string t) => tag == t;

		/// <summary>
		/// Only a whole-name match is found here, whereas Unity also reads a name containing '/' as
		/// a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string name) => Engine.LiveObjects.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		/// <summary>
		/// A tag that is not defined gives null here, and an empty array in the method below,
		/// whereas Unity throws for an undefined tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => Engine.LiveObjects.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.LiveObjects.Where(g => g.activeInHierarchy && g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;
		public Transform transform => owner?.transform;
		public string tag { get => owner.tag; set => owner.tag = value; }
		public override string name { get => owner != null ? owner.name : base.name; set { if (owner != null) owner.name = value; else base.name = value; } }

		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T[] GetComponents<T>() => owner.GetComponents<T>();
		public T GetComponentInChildren<T>(bool includeInactive = false) => owner.GetComponentInChildren<T>(includeInactive);
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => owner.GetComponentsInChildren<T>(includeInactive);
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => owner.SendMessage(methodName, value, options);
		public void SendMessage(string methodName, SendMessageOptions options) => owner.SendMessage(methodName, null, options);
		public bool CompareTag(string t) => owner.tag == t;
	}

	public class Behaviour : Component
	{
		[SerializeField] bool m_Enabled = true;

		/// <summary>Disabled behaviours get no Update; enabling or disabling sends OnEnable/OnDisable.</summary>
		public bool enabled
		{
			get => m_Enabled;
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				Engine.EnabledChanged(this);
			}
		}

		public bool isActiveAndEnabled => m_Enabled && owner != null && owner.activeInHierarchy;
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal float resumeAt = float.NegativeInfinity;
		internal int resumeFrame;
		internal Coroutine waitFor;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		/// <summary>Finds the IEnumerator method by name, private ones too.</summary>
		public Coroutine StartCoroutine(string methodName, object value = null)
		{
			var m = Engine.FindMethod(GetType(), methodName, value == null ? 0 : 1);
			return m == null ? null : StartCoroutine((IEnumerator)m.Invoke(this, value == null ? null : new[] { value }));
		}

		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);
	}

	public class Transform : Component
	{
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		Vector3 scale = Vector3.one;
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get => localPos; set => localPos = value; }
		public Quaternion localRotation { get => localRot; set => localRot = value; }
		public Vector3 localScale { get => scale; set => scale = value; }

		/// <summary>
		/// The scales are multiplied axis by axis and rotation is ignored, so under a rotated
		/// parent with non-uniform scale the result differs from Unity, which derives lossyScale
		/// from the world matrix.
		/// </summary>
		public Vector3 lossyScale => parentT == null ? scale : Vector3.Scale(parentT.lossyScale, scale);

		public Vector3 position
		{
			get => parentT == null ? localPos : parentT.TransformPoint(localPos);
			set => localPos = parentT == null ? value : parentT.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => parentT == null ? localRot : parentT.rotation * localRot;
			set => localRot = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
		}

		public Vector3 right => rotation * Vector3.right;

		/// <summary>
		/// Scaling by lossyScale and then rotating gives the same point as Unity's world matrix
		/// only when no rotated ancestor has non-uniform scale.
		/// </summary>
		public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			var s = lossyScale;
			var q = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(s.x == 0 ? 0 : q.x / s.x, s.y == 0 ? 0 : q.y / s.y, s.z == 0 ? 0 : q.z / s.z);
		}

		/// <summary>Moves in the object's own axes.</summary>
		public void Translate(Vector3 translation) => position += rotation * translation;

		public Transform parent { get => parentT; set => SetParent(value, true); }

		public void SetParent(Transform newParent, bool worldPositionStays = true)
		{
			if (ReferenceEquals(newParent, parentT)) return;
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 lossy = lossyScale;
			bool wasActive = owner.activeInHierarchy;
			parentT?.children.Remove(this);
			parentT = newParent;
			newParent?.children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				var ps = newParent == null ? Vector3.one : newParent.lossyScale;
				scale = new Vector3(ps.x == 0 ? 0 : lossy.x / ps.x, ps.y == 0 ? 0 : lossy.y / ps.y, ps.z == 0 ? 0 : lossy.z / ps.z);
			}
			if (wasActive != owner.activeInHierarchy) Engine.ActiveChanged(owner, owner.activeInHierarchy);
		}

		public Transform root => parentT == null ? this : parentT.root;
	}
}
