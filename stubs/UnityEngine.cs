// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public struct Vector3
{
	public float x, y, z;
	public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
	public override string ToString () => $"({x}, {y}, {z})";
}

public struct Quaternion { public static Quaternion identity; }

public static class Time { public static float deltaTime; }

public class Transform
{
	public Vector3 position, localScale, eulerAngles;
	/// <summary>
	/// Moves along world axes whatever the rotation, unlike Unity, whose Translate defaults to the
	/// object's local space.
	/// </summary>
	public void Translate (float x, float y, float z) => position = new (position.x + x, position.y + y, position.z + z);
	public void Rotate (float x, float y, float z) => eulerAngles = new (eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
}

public class GameObject
{
	public string tag;
	public Transform transform = new ();
	public MonoBehaviour[] scripts;
	public GameObject (params MonoBehaviour[] scripts) {
		foreach (var s in this.scripts = scripts)
			s.gameObject = this;
	}
	public static GameObject FindGameObjectWithTag (string tag) => Scene.objects.Find (o => o.tag == tag);
}

public static class Scene
{
	public static List<GameObject> objects;
	public static void Frame (float seconds) {
		Time.deltaTime = seconds;
		foreach (var o in objects.ToArray ())
			foreach (var s in o.scripts)
				if (objects.Contains (o))
					s.Tick ();
	}
}

public class MonoBehaviour
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	bool started;
	string invoked;
	float due, rate;

	void Call (string name) => GetType ().GetMethod (name, Instance | Public | NonPublic)?.Invoke (this, null);

	internal void Tick () {
		if (!started)
			Call ("Start");
		started = true;
		if (invoked != null && due <= 0) {
			Call (invoked);
			due += rate;
		}
		Call ("Update");
		due -= Time.deltaTime;
	}

	// One call a script: all the scripts use.
	public void InvokeRepeating (string methodName, float time, float repeatRate) => (invoked, due, rate) = (methodName, time, repeatRate);

	public static void Instantiate (GameObject original, Vector3 position, Quaternion rotation) =>
		Scene.objects.Add (new GameObject (System.Array.ConvertAll (original.scripts, s => (MonoBehaviour) s.MemberwiseClone ())) {
			tag = original.tag, transform = { position = position } });

	/// <summary>
	/// Removes the object at once, unlike Unity, which destroys it only after the current frame's
	/// updates.
	/// </summary>
	public static void Destroy (GameObject obj) => Scene.objects.Remove (obj);
}
