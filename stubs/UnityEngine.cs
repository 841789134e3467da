// A plain stand-in for the Unity engine, not the engine: only the members that src/ and Program.cs call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 back = new Vector3(0, 0, -1);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
		public static Vector3 operator * (Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString () => FormattableString.Invariant($"({x:0.##}, {y:0.##}, {z:0.##})");
	}
	public class GameObject {
		public string tag;
		public Transform transform;
		List<Component> components = new List<Component>();
		/// <summary>
		/// The string given here becomes the tag, while Unity's constructor uses it as the object's
		/// name.
		/// </summary>
		public GameObject (string tag) { this.tag = tag; transform = AddComponent<Transform>(); }
		public T AddComponent<T> () where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component); return component;
		}
		public T GetComponent<T> () where T : Component => components.Find(c => c is T) as T;
		// Calls the method on each component that has it, and starts a coroutine that it returns.
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) {
				// Only public methods are found, and a component without the method is skipped.
				// Unity also calls private methods and by default logs an error when nothing
				// receives the message.
				var method = component.GetType().GetMethod(methodName);
				var result = method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				if (result is IEnumerator routine) ((MonoBehaviour)component).StartCoroutine(routine);
			}
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T>();
		public bool CompareTag (string tag) => gameObject.tag == tag;
	}
	public class MonoBehaviour : Component {
		public static void print (object message) => Console.WriteLine(message);
		// With no clock here, a routine runs to its end at once.
		public void StartCoroutine (IEnumerator routine) { while (routine.MoveNext()) {} }
	}
	/// <summary>
	/// LookAt is empty here, while Unity turns the transform toward the target.
	/// </summary>
	public class Transform : Component { public Vector3 position; public void LookAt (Transform target) {} }
	public class Rigidbody : Component {
		public Vector3 position, velocity, torque;
		public void AddRelativeTorque (Vector3 torque) => this.torque += torque;
	}
	public class Collider : Component {}
	public class AudioClip { public float length; }
	public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine("sound played"); }
	public class AnimationClip { public string name; }
	public class Animation : Component {
		public AnimationClip clip;
		public void Play (string name) => Console.WriteLine("animation " + name);
	}
	public enum KeyCode { None, W }
	public static class Input {
		public static float axis;
		public static KeyCode key;
		public static float GetAxis (string axisName) => axis;
		public static bool GetKeyDown (KeyCode key) => key == Input.key;
	}
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Debug { public static void Log (object message) => Console.WriteLine(message); }

	// Program.cs loads the level at the frame's end.
	public static class Application { public static string level; public static void LoadLevel (string name) => level = name; }
	public class WaitForSeconds { public WaitForSeconds (float seconds) {} }
}
