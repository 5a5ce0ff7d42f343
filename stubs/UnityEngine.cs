// Stand-in for the Unity engine: its world is one collider, the ground plane y = 0, a gyroscope that holds the rates it is given, and frames 0.02 s apart.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a) { return new(-a.x, -a.y, -a.z); }
		public static float Distance(Vector3 a, Vector3 b) { var d = a + -b; return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
		public override string ToString() { return $"({x}, {y}, {z})"; }
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default;
			var distance = -origin.y / direction.y;
			if (!(distance >= 0 && distance <= maxDistance)) { return false; }
			hitInfo.point = new(origin.x + direction.x * distance, 0, origin.z + direction.z * distance);
			return true;
		}
	}

	public class Gyroscope
	{
		public bool enabled;
		public Vector3 rotationRateUnbiased;
	}

	public static class Mathf
	{
		public const float Rad2Deg = 180 / MathF.PI;
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public static class Input
	{
		public static Gyroscope gyro = new();
	}

	public class Transform
	{
		public Vector3 position, eulerAngles, up = new(0, 1, 0);
		public List<Transform> children = new();
		public Transform parent { set { value.children.Add(this); } }
		public void Rotate(float xAngle, float yAngle, float zAngle) { eulerAngles += new Vector3(xAngle, yAngle, zAngle); }
	}

	public class GameObject
	{
		public Transform transform = new();
		/// <summary>
		/// Does nothing here, while Unity's SetActive activates or deactivates the object.
		/// </summary>
		public void SetActive(bool value) { }
	}

	public class MonoBehaviour
	{
		public Transform transform = new();
		public static GameObject Instantiate(GameObject original) { return new GameObject { transform = { position = original.transform.position } }; }
		public static void Destroy(GameObject obj, float t) { }
		/// <summary>
		/// Calls only this object's own non-public instance method and throws when it is missing,
		/// whereas Unity calls the named method on every MonoBehaviour of the GameObject.
		/// </summary>
		public void SendMessage(string methodName) { GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null); }
	}

}
