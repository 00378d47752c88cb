// Stand-in for the Unity engine's math types, handing on to System.Numerics.
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one { get { return new Vector3(1, 1, 1); } }
		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public float magnitude { get { return ((N.Vector3)this).Length(); } }
		public float sqrMagnitude { get { return ((N.Vector3)this).LengthSquared(); } }
		public Vector3 normalized { get { return magnitude > 1e-5f ? this * (1 / magnitude) : new Vector3(); } }

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		public static float Dot(Vector3 a, Vector3 b)
		{
			return N.Vector3.Dot(a, b);
		}

		public static implicit operator N.Vector3(Vector3 v) { return new N.Vector3(v.x, v.y, v.z); }
		public static implicit operator Vector3(N.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return (N.Vector3)a + (N.Vector3)b; }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return (N.Vector3)a - (N.Vector3)b; }
		public static Vector3 operator -(Vector3 a) { return -(N.Vector3)a; }
		public static Vector3 operator *(Vector3 a, float d) { return (N.Vector3)a * d; }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return N.Quaternion.Identity; } }

		public Vector3 eulerAngles
		{
			get
			{
				return new Vector3(Degrees(Mathf.Asin(System.Math.Clamp(2 * (w * x - y * z), -1, 1))),
					Degrees(Mathf.Atan2(2 * (w * y + x * z), 1 - 2 * (x * x + y * y))),
					Degrees(Mathf.Atan2(2 * (w * z + x * y), 1 - 2 * (x * x + z * z))));
			}
		}

		static float Degrees(float radians)
		{
			return (radians / Mathf.Deg2Rad + 360) % 360;
		}

		public static Quaternion Euler(Vector3 euler)
		{
			return N.Quaternion.CreateFromYawPitchRoll(euler.y * Mathf.Deg2Rad, euler.x * Mathf.Deg2Rad, euler.z * Mathf.Deg2Rad);
		}

		public static Quaternion LookRotation(Vector3 forward)
		{
			Vector3 f = forward.normalized;
			return Euler(new Vector3(-Mathf.Asin(f.y) / Mathf.Deg2Rad, Mathf.Atan2(f.x, f.z) / Mathf.Deg2Rad, 0));
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return N.Quaternion.Normalize(N.Quaternion.Slerp(N.Quaternion.Normalize(a), N.Quaternion.Normalize(b), System.Math.Clamp(t, 0, 1)));
		}

		public static implicit operator N.Quaternion(Quaternion q) { return new N.Quaternion(q.x, q.y, q.z, q.w); }
		public static implicit operator Quaternion(N.Quaternion q) { return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W }; }
		public static Quaternion operator *(Quaternion a, Quaternion b) { return (N.Quaternion)a * (N.Quaternion)b; }
		public static Vector3 operator *(Quaternion q, Vector3 v) { return N.Vector3.Transform(v, q); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	/// <summary>
	/// Color has no channels here, so red and yellow are empty values, unlike Unity's fixed
	/// colours.
	/// </summary>
	public struct Color
	{
		public static Color red, yellow;
	}

	public static class Mathf
	{
		public const float Deg2Rad = System.MathF.PI / 180;
		public const float Rad2Deg = 1 / Deg2Rad;

		public static float Clamp(float value, float min, float max)
		{
			return System.Math.Clamp(value, min, max);
		}

		public static float Atan2(float y, float x) { return System.MathF.Atan2(y, x); }
		public static float Asin(float f) { return System.MathF.Asin(f); }
		public static float Sqrt(float f) { return System.MathF.Sqrt(f); }
		public static float Cos(float f) { return System.MathF.Cos(f); }
		public static float Sin(float f) { return System.MathF.Sin(f); }
	}
}
