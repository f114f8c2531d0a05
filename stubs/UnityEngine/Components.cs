// Replacement for Unity's components: 2D colliders and rigidbody (real overlap tests), Camera (screen/viewport to world); Animator, renderers and sprites only hold values.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		static int ids;
		internal readonly int id = ++ids;
		public Vector2 offset;
		public bool isTrigger = true;

		/// <summary>World-space shape: a circle (radius > 0) or an axis-aligned box (half extents).</summary>
		internal virtual (Vector2 center, Vector2 half, float radius) Shape()
		{
			return (transform.TransformPoint(offset), Scale / 2f, 0f);
		}

		/// <summary>The Rigidbody2D it is attached to: the one on its object or its nearest parent's, else null.</summary>
		internal Rigidbody2D Body
		{
			get
			{
				for (var t = transform; t != null; t = t.parent)
					if (t.GetComponent<Rigidbody2D>() is Rigidbody2D body) return body;
				return null;
			}
		}

		internal Vector2 Scale { get { var s = transform.lossyScale; return new Vector2(Math.Abs(s.x), Math.Abs(s.y)); } }

		internal bool Overlaps(Collider2D other)
		{
			var (ca, ha, ra) = Shape();
			var (cb, hb, rb) = other.Shape();
			if (ra > 0 && rb > 0) return (ca - cb).magnitude < ra + rb;
			if (ra > 0) return CircleBox(ca, ra, cb, hb);
			if (rb > 0) return CircleBox(cb, rb, ca, ha);
			return Math.Abs(ca.x - cb.x) < ha.x + hb.x && Math.Abs(ca.y - cb.y) < ha.y + hb.y;
		}

		static bool CircleBox(Vector2 c, float r, Vector2 b, Vector2 h)
		{
			var closest = new Vector2(Mathf.Clamp(c.x, b.x - h.x, b.x + h.x), Mathf.Clamp(c.y, b.y - h.y, b.y + h.y));
			return (c - closest).magnitude < r;
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);

		internal override (Vector2, Vector2, float) Shape()
		{
			var s = Scale;
			return (transform.TransformPoint(offset), new Vector2(size.x * s.x / 2f, size.y * s.y / 2f), 0f);
		}
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;

		internal override (Vector2, Vector2, float) Shape()
		{
			var s = Scale;
			return (transform.TransformPoint(offset), Vector2.zero, Math.Max(1e-4f, radius * Math.Max(s.x, s.y)));
		}
	}

	/// <summary>Tested by the bounds of its points.</summary>
	public class PolygonCollider2D : Collider2D
	{
		public Vector2[] points = { new Vector2(-0.5f, -0.5f), new Vector2(0.5f, -0.5f), new Vector2(0.5f, 0.5f), new Vector2(-0.5f, 0.5f) };

		internal override (Vector2, Vector2, float) Shape()
		{
			var world = points.Select(p => (Vector2)transform.TransformPoint(p + offset)).ToArray();
			float minX = world.Min(p => p.x), maxX = world.Max(p => p.x), minY = world.Min(p => p.y), maxY = world.Max(p => p.y);
			return (new Vector2((minX + maxX) / 2, (minY + maxY) / 2), new Vector2((maxX - minX) / 2, (maxY - minY) / 2), 0f);
		}
	}

	/// <summary>Moves its object by velocity every fixed step (no gravity).</summary>
	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public bool orthographic = true;
		public float nearClipPlane = 0.3f;

		public float aspect => (float)Screen.width / Screen.height;

		/// <summary>The first camera tagged "MainCamera".</summary>
		public static Camera main => FindObjectsOfType<Camera>().FirstOrDefault(c => c.CompareTag("MainCamera"));

		/// <summary>Orthographic: the viewport (0..1) spans 2*orthographicSize high around the camera; z is the distance in front.</summary>
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			var p = transform.position;
			return new Vector3(p.x + (v.x * 2f - 1f) * orthographicSize * aspect, p.y + (v.y * 2f - 1f) * orthographicSize, p.z + v.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 s) => ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));

		public Vector3 WorldToScreenPoint(Vector3 w)
		{
			var p = transform.position;
			return new Vector3(((w.x - p.x) / (orthographicSize * aspect) + 1f) / 2f * Screen.width,
				((w.y - p.y) / orthographicSize + 1f) / 2f * Screen.height, w.z - p.z);
		}
	}

	/// <summary>No animation playback: keeps the triggers it was given.</summary>
	public class Animator : Behaviour
	{
		public readonly List<string> triggers = new List<string>();
		public void SetTrigger(string name) => triggers.Add(name);
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}
}
