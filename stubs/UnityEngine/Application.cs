// Stands in for the Unity engine: the application, the console, GUI drawing, and the player loop
// and scene list that real Unity keeps inside and a host needs.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public enum RuntimePlatform { WindowsPlayer, Android }

	public static class Application {
		// Set by the host.
		public static RuntimePlatform platform = RuntimePlatform.WindowsPlayer;
		// Set by Quit, for the host to see.
		public static bool hasQuit;
		public static string loadedLevelName { get; internal set; }
		internal static string pendingLevel;

		public static void Quit() {
			hasQuit = true;
		}

		// Loads at the end of the current frame.
		public static void LoadLevel(string name) {
			pendingLevel = name;
		}
	}

	public static class Player {
		// Each scene is an action that creates its objects.
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static readonly List<GameObject> objects = new List<GameObject>();

		// Starts afresh: nothing held, not quit, time running, and that scene loaded at once.
		public static void Launch(string scene) {
			Input.values.Clear();
			Input.last.Clear();
			Application.hasQuit = false;
			Application.pendingLevel = null;
			Time.timeScale = 1;
			Load(scene);
		}

		static void Load(string scene) {
			if(!scenes.ContainsKey(scene)) {
				Debug.LogError("Level '" + scene + "' is not registered");
				return;
			}
			objects.Clear();
			Application.loadedLevelName = scene;
			scenes[scene]();
		}

		// One frame: Start once, then Update, then OnGUI, then the pending LoadLevel.
		public static void Frame() {
			GUI.drawn.Clear();
			Each("Start", true);
			Each("Update", false);
			Each("OnGUI", false);
			Input.last = new Dictionary<string, float>(Input.values);
			string level = Application.pendingLevel;
			Application.pendingLevel = null;
			if(level != null) Load(level);
		}

		// Start only where not started yet, Update and OnGUI only where started. Runs on copies,
		// skipping what went inactive or was destroyed meanwhile.
		static void Each(string method, bool start) {
			foreach(GameObject o in objects.ToArray()) {
				foreach(Component c in o.components.ToArray()) {
					if(!o.activeSelf || o.destroyed || c.destroyed || start == c.started) continue;
					c.started = true;
					GameObject.Call(c, method, new object[0]);
				}
			}
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		public static void LogWarning(object message) {
			Console.WriteLine(message);
		}

		public static void LogError(object message) {
			Console.WriteLine(message);
		}
	}

	// No renderer: records the textures drawn in the current frame.
	public static class GUI {
		public static readonly List<Texture> drawn = new List<Texture>();

		public static void DrawTexture(Rect position, Texture image) {
			drawn.Add(image);
		}
	}
}
