// Stand-in for the Unity engine, with only what the scripts call.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject();
		public Animation animation = new Animation();
		public Transform transform { get { return gameObject.transform; } }

		public static void print(object message)
		{
			// Writes to the console, where Unity's print logs through Debug.Log.
			Console.WriteLine(message);
		}
	}

	public class GameObject
	{
		public Transform transform = new Transform();
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = N.Quaternion.Identity;
		/// <summary>
		/// Same field as rotation, which Unity matches only for a transform without a parent.
		/// </summary>
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

		public void Translate(Vector3 translation)
		{
			position = (N.Vector3)position + N.Vector3.Transform(translation, rotation);
		}
	}

	public class Animation : Dictionary<string, AnimationState>
	{
	}

	public class AnimationState
	{
		public float speed;
	}

	public struct Vector3
	{
		public float x, y, z;

		public static Vector3 up { get { return N.Vector3.UnitY; } }
		public static Vector3 down { get { return -N.Vector3.UnitY; } }
		public static Vector3 forward { get { return N.Vector3.UnitZ; } }
		public static Vector3 operator *(Vector3 v, float f) { return (N.Vector3)v * f; }
		public static implicit operator N.Vector3(Vector3 v) { return new N.Vector3(v.x, v.y, v.z); }
		public static implicit operator Vector3(N.Vector3 v) { return new Vector3 { x = v.X, y = v.Y, z = v.Z }; }
		public override string ToString() { return ((N.Vector3)this).ToString(); }
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion Euler(float x, float y, float z)
		{
			float radians = MathF.PI / 180;
			return N.Quaternion.CreateFromYawPitchRoll(y * radians, x * radians, z * radians);
		}

		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			return N.Quaternion.Slerp(a, b, t);
		}

		public static implicit operator N.Quaternion(Quaternion q) { return new N.Quaternion(q.x, q.y, q.z, q.w); }
		public static implicit operator Quaternion(N.Quaternion q) { return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W }; }
		public override string ToString() { return ((N.Quaternion)this).ToString(); }
	}

	public static class Mathf
	{
		public const float Rad2Deg = 57.29578f;

		public static float Clamp(float value, float min, float max)
		{
			return Math.Clamp(value, min, max);
		}
	}

	public enum KeyCode { S, W }

	public static class Input
	{
		public static Vector3 acceleration;
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}
	}

	public static class Time
	{
		/// <summary>
		/// A settable field here, while Unity's deltaTime is read-only and set by the engine each
		/// frame.
		/// </summary>
		public static float deltaTime;
	}
}
