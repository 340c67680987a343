// A plain stand-in for the Unity engine, with only what the scripts call.
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class Component { public GameObject gameObject; }
	public class Collider : Component { }
	public class Animator : Component { public void SetBool(string name, bool value) { } }
	public class Sprite { }
	public class AudioClip { }
	public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, object position) { } }
	public class Application { public static int loadedLevel; }

	public class MonoBehaviour : Component
	{
		/// <summary>
		/// Runs on a pool thread and calls every component's method, unlike Unity: only this
		/// script, on the main thread.
		/// </summary>
		public void Invoke(string methodName, float time) =>
			Task.Delay((int)(time * 1000)).ContinueWith(t => gameObject.SendMessage(methodName));
	}

	// The list holds its children.
	public class Transform : List<Transform>
	{
		public GameObject gameObject;
		public Transform parent;
		public object position;
		public Transform root => parent == null ? this : parent.root;
	}

	public class GameObject
	{
		public static List<GameObject> scene = new();
		public List<Component> components = new();
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject(string name, GameObject parent = null)
		{
			this.name = name;
			transform = new Transform { gameObject = this, parent = parent?.transform };
			parent?.transform.Add(transform);
			scene.Add(this);
		}

		public static implicit operator bool(GameObject o) => o is not null;

		/// <summary>
		/// Matches whole names, inactive too; Unity reads slashes as a path and skips inactive
		/// objects.
		/// </summary>
		public static GameObject Find(string name) => scene.Find(o => o.name == name);

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		public void SetActive(bool value) => activeSelf = value;

		public void SendMessage(string methodName, object value = null)
		{
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(c, value == null ? null : new[] { value });
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component { public string text; }
	public class Image : Component { public Sprite sprite; }
}
