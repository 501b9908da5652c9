// Stand-in for Unity's math types (UnityEngine), not the engine's own: Vector3, Quaternion, Rect,
// Mathf and Random with only the members the scripts use.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one {
			get { return new Vector3 (1, 1, 1); }
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity {
			get { return new Quaternion (0, 0, 0, 1); }
		}

		/// <summary>
		/// Degrees; applied about Z, then X, then Y, as the engine does.
		/// </summary>
		public static Quaternion Euler (float x, float y, float z)
		{
			return Axis (0, 1, 0, y) * Axis (1, 0, 0, x) * Axis (0, 0, 1, z);
		}

		static Quaternion Axis (float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin (half);
			return new Quaternion (ax * s, ay * s, az * s, (float)Math.Cos (half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		static float Dot (Quaternion a, Quaternion b)
		{
			return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
		}

		/// <summary>
		/// Spherical interpolation along the shorter arc; t is clamped to 0..1.
		/// </summary>
		public static Quaternion Slerp (Quaternion a, Quaternion b, float t)
		{
			t = Math.Clamp (t, 0, 1);
			float dot = Dot (a, b);
			if (dot < 0) {
				b = new Quaternion (-b.x, -b.y, -b.z, -b.w);
				dot = -dot;
			}
			double wa = 1 - t, wb = t;
			if (dot < 0.9995f) {
				double angle = Math.Acos (dot);
				wa = Math.Sin ((1 - t) * angle) / Math.Sin (angle);
				wb = Math.Sin (t * angle) / Math.Sin (angle);
			}
			Quaternion q = new Quaternion ((float)(wa * a.x + wb * b.x), (float)(wa * a.y + wb * b.y), (float)(wa * a.z + wb * b.z), (float)(wa * a.w + wb * b.w));
			float length = (float)Math.Sqrt (Dot (q, q));
			return new Quaternion (q.x / length, q.y / length, q.z / length, q.w / length);
		}

		// Equal when they stand for the same rotation, within float error.
		public static bool operator == (Quaternion a, Quaternion b)
		{
			return Math.Abs (Dot (a, b)) > 0.999999f;
		}

		public static bool operator != (Quaternion a, Quaternion b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Quaternion && this == (Quaternion)other;
		}

		public override int GetHashCode ()
		{
			return 0;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public static bool operator == (Rect a, Rect b)
		{
			return a.x == b.x && a.y == b.y && a.width == b.width && a.height == b.height;
		}

		public static bool operator != (Rect a, Rect b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Rect && this == (Rect)other;
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (x, y, width, height);
		}

		public override string ToString ()
		{
			return "(x:" + x + ", y:" + y + ", width:" + width + ", height:" + height + ")";
		}
	}

	public static class Mathf
	{
		public static int Abs (int value)
		{
			return Math.Abs (value);
		}

		/// <summary>
		/// t is clamped to 0..1.
		/// </summary>
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0, 1);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random ();

		/// <summary>
		/// The maximum is left out; where it is not above the minimum, the minimum.
		/// </summary>
		public static int Range (int min, int max)
		{
			return max <= min ? min : random.Next (min, max);
		}
	}
}
