// A plain stand-in for the Unity engine, which is not rebuilt here.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		/// <summary>
		/// Unlike Unity, this copies no components and only returns an empty GameObject named with
		/// "(Clone)".
		/// </summary>
		public static Object Instantiate (Object original) => new GameObject (original.name + "(Clone)");

		public object Call (string method) => GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
	}

	public class GameObject : Object {
		static List<GameObject> scene = new ();
		List<Component> components = new ();
		public Transform transform = new ();
		public string tag;

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
		}

		public static GameObject Find (string name) => scene.Find (gameObject => gameObject.name == name);

		public T AddComponent<T> () where T : Component, new () {
			var component = new T { gameObject = this, name = name };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component => (T) components.Find (component => component is T);

		public void SetActive (bool value) {
			// False does nothing here, whereas Unity would deactivate the object and call
			// OnDisable.
			if (value)
				foreach (var component in components)
					component.Call ("OnEnable");
		}
	}

	public class Transform : List<Transform> {
		public Vector3 position;
	}

	public class MonoBehaviour : Component {
		static List<IEnumerator> coroutines = new ();

		public void StartCoroutine (string method) {
			var coroutine = (IEnumerator) Call (method);
			if (coroutine.MoveNext ())
				coroutines.Add (coroutine);
		}

		// The host's next frame.
		public static void Advance () {
			var waiting = coroutines;
			coroutines = new ();
			foreach (var coroutine in waiting)
				if (coroutine.MoveNext ())
					coroutines.Add (coroutine);
		}
	}

	public class Collider : Component { }

	public class WaitForSeconds {
		/// <summary>
		/// The seconds are ignored, so the coroutine resumes at the next Advance, unlike Unity's
		/// timed wait.
		/// </summary>
		public WaitForSeconds (float seconds) { }
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index) => loadedLevel = index;
	}

	public static class Resources {
		public static Object Load (string path) => new GameObject (path);
	}
}

namespace UnityEngine.UI {

	public class Image : Component { }
}
