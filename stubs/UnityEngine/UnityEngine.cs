// Stand-in for the Unity engine, not the engine: it draws and plays nothing and prints what the
// engine would do. It holds what the game's scripts call and what a host needs to drive them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public static void DontDestroyOnLoad (GameObject target) {
			target.kept = true;
		}
		public static void Destroy (GameObject obj) {
			Time.Log ("Destroy " + obj.name);
			obj.Drop ();
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> live = new List<GameObject> ();
		public string name;
		internal bool alive = true, kept;
		List<Component> components = new List<Component> ();

		// Adds each component as the engine does: what it requires first, then Awake, then Start.
		public GameObject (string name, params Type[] components) {
			this.name = name;
			live.Add (this);
			foreach (var t in components) AddComponent (t);
		}
		void AddComponent (Type t) {
			foreach (RequireComponent r in t.GetCustomAttributes (typeof (RequireComponent), true))
				if (!components.Any (r.type.IsInstanceOfType)) AddComponent (r.type);
			var c = (Component)Activator.CreateInstance (t);
			c.gameObject = this;
			components.Add (c);
			Message (c, "Awake", null);
			if (alive) Message (c, "Start", null);
		}
		// Messages are found by name, private ones included.
		internal static void Message (Component c, string name, object value) {
			var m = c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			m?.Invoke (c, m.GetParameters ().Length > 0 ? new[] { value } : null);
		}
		public void SendMessage (string methodName, object value = null) {
			foreach (var c in components.ToArray ()) Message (c, methodName, value);
		}
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public static GameObject Find (string name) => live.Find (g => g.name == name);
		internal void Drop () {
			alive = false;
			live.Remove (this);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		public AudioSource audio => GetComponent<AudioSource> ();
	}

	public class MonoBehaviour : Component {
		public void Invoke (string methodName, float time) => Time.pending.Add ((Time.time + time, this, methodName));
	}

	public class Animator : Component {
		Dictionary<string, bool> bools = new Dictionary<string, bool> ();
		public void SetBool (string name, bool value) {
			Time.Log ($"{gameObject.name}: Animator.SetBool {name} {value}");
			bools[name] = value;
		}
		public bool GetBool (string name) => bools.GetValueOrDefault (name);
	}

	public class AudioSource : Component {
		public bool isPlaying;
		public void Play () {
			Time.Log (gameObject.name + ": AudioSource.Play");
			isPlaying = true;
		}
	}

	public class Collider : Component {
	}

	public class RequireComponent : Attribute {
		internal Type type;
		public RequireComponent (Type requiredComponent) {
			type = requiredComponent;
		}
	}

	public static class Application {
		public static string loadedLevelName;
		// The host builds the scene's objects here.
		public static Action<string> onLevelLoad;
		public static event Action quitting;

		public static void LoadLevel (string name) {
			foreach (var g in GameObject.live.ToArray ()) if (!g.kept) g.Drop ();
			loadedLevelName = name;
			Time.Log ($"LoadLevel {name} (kept: {string.Join (", ", GameObject.live.Select (g => g.name))})");
			onLevelLoad?.Invoke (name);
		}
		public static void Quit () {
			Time.Log ("Quit");
			quitting?.Invoke ();
		}
	}

	public static class Time {
		public static float time { get; private set; }
		internal static List<(float t, MonoBehaviour b, string m)> pending = new List<(float, MonoBehaviour, string)> ();

		// Moves the clock on, running in time order the Invokes that fall due, even those made on the way.
		public static void Advance (float seconds) {
			float fin = time + seconds;
			for (;;) {
				var c = pending.Where (p => p.t <= fin).OrderBy (p => p.t).FirstOrDefault ();
				if (c.b == null) break;
				pending.Remove (c);
				time = c.t;
				if (c.b.gameObject.alive) GameObject.Message (c.b, c.m, null);
			}
			time = fin;
		}
		internal static void Log (string line) => Console.WriteLine ($"[{time:0.000}s] {line}");
	}
}
