// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static Object Instantiate(Object original) => new GameObject(original.name + "(Clone)");
	}

	public class Transform { }

	public class Camera {
		public bool enabled = true;
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public string tag;
		List<MonoBehaviour> scripts = new();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public GameObject gameObject => this;

		/// <summary>
		/// An undefined tag gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T { gameObject = this };
			scripts.Add(script);
			return script;
		}

		/// <summary>
		/// A missing method is skipped silently here, unlike Unity, which logs an error by default.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour script in scripts)
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}

	public static class Resources {
		public static Object Load(string path) => new Object { name = path };
	}
}
