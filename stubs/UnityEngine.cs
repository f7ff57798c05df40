// Stand-in for the Unity engine (UnityEngine): only what src/ calls. There are no scenes, sound or
// rendering here; the host lets time pass with MonoBehaviour.PassTime, and each call logs to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public Object (string name) {
			this.name = name;
		}
	}

	public class GameObject : Object {
		public bool activeSelf { get; private set; } = true;
		public GameObject (string name) : base (name) {
		}
		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public class AudioClip : Object {
		public AudioClip (string name) : base (name) {
		}
	}

	public class AudioSource : Object {
		public AudioSource (string name) : base (name) {
		}
		public void PlayOneShot (AudioClip clip) {
			Debug.Log ("Played clip " + clip.name);
		}
	}

	public static class Application {
		public static int loadedLevel { get; private set; }
		public static void LoadLevel (int index) {
			loadedLevel = index;
			Debug.Log ("Loaded scene " + index);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
		public static void LogError (object message) {
			Console.Error.WriteLine (message);
		}
	}

	public class MonoBehaviour {
		static float now;
		static readonly List<(float at, MonoBehaviour script, MethodInfo method)> invoked = new List<(float, MonoBehaviour, MethodInfo)> ();

		public void Invoke (string methodName, float time) {
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				Debug.LogError ("Invoke: " + GetType ().Name + " has no method " + methodName);
			else
				invoked.Add ((now + time, this, method));
		}

		// The frame loop: lets the seconds pass and runs each call that has come due, earliest first.
		public static void PassTime (float seconds) {
			now += seconds;
			while (invoked.Exists (c => c.at <= now)) {
				var call = invoked.Where (c => c.at <= now).MinBy (c => c.at);
				invoked.Remove (call);
				call.method.Invoke (call.script, null);
			}
		}
	}
}
