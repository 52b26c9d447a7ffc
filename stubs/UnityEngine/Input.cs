// Stands in for the Unity engine: input read from values that the host sets by name.
using System.Collections.Generic;

namespace UnityEngine {
	public enum KeyCode { LeftArrow, RightArrow, UpArrow, Escape, Home }

	public static class Input {
		// Set by the host: a KeyCode's name, an axis or button name, or Mouse0. 0 lets go.
		public static readonly Dictionary<string, float> values = new Dictionary<string, float>();
		// The values of the frame before, so that a Down form is true only in the first frame.
		internal static Dictionary<string, float> last = new Dictionary<string, float>();

		static float Get(Dictionary<string, float> d, string name) {
			float v;
			d.TryGetValue(name, out v);
			return v;
		}

		static bool Down(string name) {
			return Get(values, name) != 0 && Get(last, name) == 0;
		}

		public static bool GetKey(KeyCode key) {
			return Get(values, key.ToString()) != 0;
		}

		public static bool GetKeyDown(KeyCode key) {
			return Down(key.ToString());
		}

		public static float GetAxis(string axisName) {
			return Get(values, axisName);
		}

		public static bool GetButtonDown(string buttonName) {
			return Down(buttonName);
		}

		public static bool GetMouseButtonDown(int button) {
			return Down("Mouse" + button);
		}
	}
}
