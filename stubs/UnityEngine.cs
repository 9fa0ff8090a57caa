// A plain stand-in for Unity's API, only the members called. With no sound device, an
// AudioSource keeps and prints the clips it played.
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public record struct Color(float r, float g, float b);

	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public class Transform {
		public Vector3 localScale = new(1, 1, 1), eulerAngles;
		/// <summary>
		/// Angles just add here, unlike Unity, which keeps eulerAngles between 0 and 360.
		/// </summary>
		public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);
	}

	public class GameObject {
		public Transform transform = new();
		List<Component> components = new();

		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		/// <summary>
		/// A message no script handles is skipped silently, unlike Unity, which by default logs an
		/// error.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (var script in components.OfType<MonoBehaviour>())
				script.GetType().GetMethod(methodName, Instance | Public | NonPublic | DeclaredOnly)
					?.Invoke(script, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { }

	public class Material { public Color color; }

	public class Renderer : Component { public Material material = new(); }

	public class AudioClip { public string name; }

	public class AudioSource : Component {
		public AudioClip clip;
		public List<AudioClip> played = new();
		public void Play() => PlayOneShot(clip);
		public void PlayOneShot(AudioClip clip) {
			played.Add(clip);
			Console.WriteLine("played " + clip.name);
		}
	}
}
