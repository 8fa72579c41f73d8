// Plain stand-in for the Unity engine, which runs only inside Unity: just the members that the
// scripts of src/ use, and what a host (example/) needs to build a scene and run its frames as
// Unity does. No drawing, no sound.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		private List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T[] GetComponents<T>() {
			List<T> found = new List<T>();
			foreach (Component component in components) {
				if (component is T match) {
					found.Add(match);
				}
			}
			return found.ToArray();
		}

		/// <summary>
		/// Calls the method of that name, public or private, on each component that has one; this is
		/// how the host calls Awake, Start, Update and OnDestroy.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, null);
				}
			}
		}
	}

	public class Component {
		public GameObject gameObject;

		public T[] GetComponents<T>() {
			return gameObject.GetComponents<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	/// <summary>Set by the host at each frame.</summary>
	public static class Time {
		public static float time;
	}

	/// <summary>Set by the host.</summary>
	public static class Screen {
		public static int height;
	}

	public static class Application {
		/// <summary>The level last asked for; the host loads it after the frame.</summary>
		public static string loadedLevelName;

		public static void LoadLevel(string name) {
			loadedLevelName = name;
		}
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {
		public string text;
	}
}
