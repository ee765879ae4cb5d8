// Stand-in for the Unity engine; its Android bridge stands in for the phone's camera.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object { public string name; }

public class GameObject : Object
{
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new ();
	List<Component> components = new ();

	public void SetActive (bool value) => activeSelf = value;
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

	public T AddComponent<T> () where T : Component, new ()
	{
		components.Add (new T { gameObject = this });
		return (T)components[^1];
	}

	/// <summary>
	/// Finds only non-public instance methods and silently skips components without one, whereas
	/// Unity also calls public methods and by default logs an error when nothing receives the
	/// message.
	/// </summary>
	public void SendMessage (string methodName, object value = null)
	{
		foreach (var component in components)
			component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, value == null ? null : new[] { value });
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
	public bool CompareTag (string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Rigidbody : Component { public bool isKinematic; public Vector3 velocity; }
public class Camera : Component { public static Camera main; }
public class Sprite : Object { }
public class SpriteRenderer : Component { public Sprite sprite; }
public class AudioClip : Object { }
public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine ("sound " + clip.name); }
/// <summary>
/// Fixed at 0.02, whereas Unity gives each frame's real duration.
/// </summary>
public static class Time { public static float deltaTime = 0.02f; }

public class Transform
{
	public Vector3 position, eulerAngles, forward = new (0, 0, 1);
	/// <summary>
	/// Same as position, since there are no parents here, whereas in Unity it is relative to the
	/// parent.
	/// </summary>
	public Vector3 localPosition => position;
	public void Translate (Vector3 translation) => position += translation;
	public void Rotate (Vector3 axis, float angle) => eulerAngles += axis * angle;
	public void LookAt (Transform target) => forward = (target.position + position * -1).normalized;
}

public struct Vector3
{
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 zero => new ();
	public static Vector3 up => new (0, 1, 0);
	public static Vector3 down => new (0, -1, 0);
	public Vector3 normalized => this * (1 / MathF.Sqrt (x * x + y * y + z * z));
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator * (Vector3 a, float d) => new (a.x * d, a.y * d, a.z * d);
	public override string ToString () => $"({x}, {y}, {z})";
}

public static class Random
{
	public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
}

public class AndroidJavaObject : Object
{
	public void Call (string methodName, params object[] args) =>
		Console.WriteLine ($"{methodName}({string.Join (", ", args.Select (a => (a as Object)?.name ?? a))})");

	public T Call<T> (string methodName, params object[] args)
	{
		Call (methodName, args);
		return (T)(object)new AndroidJavaObject { name = methodName };
	}
}

public class AndroidJavaClass : AndroidJavaObject
{
	public AndroidJavaClass (string className) => name = className;
	public T CallStatic<T> (string methodName, params object[] args) => Call<T> (methodName, args);
}
