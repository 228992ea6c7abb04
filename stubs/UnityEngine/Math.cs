// Stand-in for the Unity engine's value types and physics: Vector3, Vector4, Quaternion, Color, Rect,
// Mathf, and Physics.Raycast against the stand-in's plane colliders. Only what the scripts call.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		/// <summary>Equal when closer than 1e-5, as in the engine.</summary>
		public static bool operator ==(Vector3 a, Vector3 b) { return Dot(a - b, a - b) < 9.99999944E-11f; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object other) { return other is Vector3 v && this == v; }
		public override int GetHashCode() { return HashCode.Combine(x, y, z); }

		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

		/// <summary>Unsigned angle in degrees between two directions.</summary>
		public static float Angle(Vector3 from, Vector3 to)
		{
			float d = from.magnitude * to.magnitude;
			if (d < 1e-15f) return 0;
			return (float)(Math.Acos(Math.Clamp(Dot(from, to) / d, -1f, 1f)) * 180 / Math.PI);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Vector4
	{
		public float x, y, z, w;
		public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public static Quaternion identity { get { return new Quaternion { w = 1 }; } }
	}

	public struct Color
	{
		public float r, g, b, a;
		public static implicit operator Color(Vector4 v) { return new Color { r = v.x, g = v.y, b = v.z, a = v.w }; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(Math.PI / 180);
		public static float Ceil(float f) { return (float)Math.Ceiling(f); }
		public static float Tan(float f) { return (float)Math.Tan(f); }
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Vector3 normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider == null ? null : collider.transform; } }
	}

	public static class Physics
	{
		/// <summary>The nearest plane collider of an active object that the ray meets ahead of its origin.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			bool hit = false;
			foreach (var o in Engine.objects)
			{
				var c = o.GetComponent<Collider>();
				// Only the object's own active flag is checked and every collider is an infinite
				// plane with no distance limit; Unity instead tests each collider's real shape and
				// skips colliders that are disabled or under an inactive parent.
				if (!o.activeSelf || c == null) continue;
				float facing = Vector3.Dot(c.normal, direction);
				if (Math.Abs(facing) < 1e-9f) continue;
				float t = Vector3.Dot(c.normal, o.transform.position - origin) / facing;
				float length = t * direction.magnitude;
				if (t < 0 || (hit && length >= hitInfo.distance)) continue;
				hitInfo = new RaycastHit { point = origin + direction * t, normal = c.normal, distance = length, collider = c };
				hit = true;
			}
			return hit;
		}
	}
}
