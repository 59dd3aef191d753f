// Stand-in for the Unity engine's value types (vectors, rotations, GUI rects and matrices):
// only the members that the game's scripts, the example and the tests call.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3(0, 0, 0);
		public static Vector3 left => new Vector3(-1, 0, 0);
		public static Vector3 right => new Vector3(1, 0, 0);
		public static Vector3 back => new Vector3(0, 0, -1);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
	}

	/// <summary>A rotation, kept here as its euler angles in degrees (z, then x, then y, as the engine applies them).</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;
		public static Quaternion identity => new Quaternion();
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };

		public static Vector3 operator *(Quaternion q, Vector3 v)
		{
			float r = MathF.PI / 180;
			float cx = MathF.Cos(q.eulerAngles.x * r), sx = MathF.Sin(q.eulerAngles.x * r);
			float cy = MathF.Cos(q.eulerAngles.y * r), sy = MathF.Sin(q.eulerAngles.y * r);
			float cz = MathF.Cos(q.eulerAngles.z * r), sz = MathF.Sin(q.eulerAngles.z * r);
			v = new Vector3(v.x * cz - v.y * sz, v.x * sz + v.y * cz, v.z);
			v = new Vector3(v.x, v.y * cx - v.z * sx, v.y * sx + v.z * cx);
			return new Vector3(v.x * cy + v.z * sy, v.y, v.z * cy - v.x * sy);
		}
	}

	/// <summary>Only translation and scale: the scripts pass no rotation but Quaternion.identity.</summary>
	public struct Matrix4x4
	{
		Vector3 t, s;
		public static Matrix4x4 identity => TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { t = pos, s = s };
		internal Vector2 Inverse(Vector2 p) => new Vector2((p.x - t.x) / s.x, (p.y - t.y) / s.y);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		internal bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}

	public struct Color
	{
		public float r, g, b, a;
		public static Color green => new Color { g = 1, a = 1 };
	}

	public static class Mathf
	{
		/// <summary>Critically damped spring toward target over about smoothTime seconds, in scaled time.</summary>
		public static float SmoothDamp(float current, float target, ref float currentVelocity, float smoothTime)
		{
			float dt = Time.deltaTime;
			smoothTime = Math.Max(0.0001f, smoothTime);
			float omega = 2f / smoothTime, k = omega * dt;
			float exp = 1f / (1f + k + 0.48f * k * k + 0.235f * k * k * k);
			float change = current - target;
			float temp = (currentVelocity + omega * change) * dt;
			currentVelocity = (currentVelocity - omega * temp) * exp;
			float output = target + (change + temp) * exp;
			if (target - current > 0 == output > target)
			{
				output = target;
				currentVelocity = 0;
			}
			return output;
		}
	}
}
