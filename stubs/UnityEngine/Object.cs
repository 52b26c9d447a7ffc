// Stands in for the Unity engine: its objects, components and messages, with only the members
// that src/ calls.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		// False for null or destroyed, as in Unity.
		public static implicit operator bool(Object o) {
			return o != null && !o.destroyed;
		}

		// Clones the original's GameObject with a copy of each component, and returns the clone's
		// component of the original's type.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			Component c = (Component)original;
			GameObject go = new GameObject(c.gameObject.name + "(Clone)");
			go.transform.position = position;
			go.transform.rotation = rotation;
			foreach(Component part in c.gameObject.components) {
				Component copy = (Component)part.MemberwiseClone();
				copy.gameObject = go;
				copy.started = false;
				go.components.Add(copy);
			}
			return go.components[c.gameObject.components.IndexOf(c)];
		}

		// Takes a component off its object, or a GameObject out of the scene.
		public static void Destroy(Object obj) {
			obj.destroyed = true;
			Component c = obj as Component;
			if(c != null) {
				c.gameObject.components.Remove(c);
			} else {
				Player.objects.Remove((GameObject)obj);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		internal bool started;

		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject : Object {
		public readonly Transform transform = new Transform();
		public readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; }

		// A new object joins the loaded scene.
		public GameObject(string name) {
			this.name = name;
			activeSelf = true;
			transform.gameObject = this;
			Player.objects.Add(this);
		}

		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			foreach(Component c in components) {
				if(c is T) return (T)c;
			}
			return null;
		}

		public void SendMessage(string methodName) {
			Send(methodName, new object[0]);
		}

		public void SendMessage(string methodName, object value) {
			Send(methodName, new object[] { value });
		}

		void Send(string methodName, object[] args) {
			foreach(Component c in components.ToArray()) {
				Call(c, methodName, args);
			}
		}

		// Calls the method of that name, public or not, that takes as many arguments as given.
		internal static void Call(Component c, string methodName, object[] args) {
			foreach(MethodInfo m in c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)) {
				if(m.Name == methodName && m.GetParameters().Length == args.Length) {
					m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, args, null);
					return;
				}
			}
		}

		// An active object of that name, or null.
		public static GameObject Find(string name) {
			foreach(GameObject o in Player.objects) {
				if(o.activeSelf && o.name == name) return o;
			}
			return null;
		}
	}
}
