// A plain stand-in for the Unity engine, which does not run here.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine {
	public class Object { public static void Destroy(GameObject o) => Console.WriteLine("destroyed " + o.tag); }
	public class GameObject {
		public string tag;
		public Transform transform = new();
		internal List<Component> parts = [];
		public T AddComponent<T>() where T : Component, new()
		{
			parts.Add(new T { gameObject = this });
			return (T)parts[^1];
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		/// <summary>
		/// A missing component throws here, while Unity returns null.
		/// </summary>
		public T GetComponent<T>() => gameObject.parts.OfType<T>().First();
	}
	public class MonoBehaviour : Component { public static void print(object message) => Console.WriteLine(message); }
	public class Transform {
		public Vector3 position, rotation;
		/// <summary>
		/// Ignores point and only adds axis times angle to rotation, while Unity also moves the
		/// position around point.
		/// </summary>
		public void RotateAround(Vector3 point, Vector3 axis, float angle) => rotation += axis * angle;
	}
	public static class Vector3Up { extension(Vector3) { public static Vector3 up => Vector3.UnitY; } }
	public enum ForceMode { VelocityChange, Impulse }
	public class Rigidbody : Component {
		public Vector3 velocity;
		public Vector3 position => transform.position;
		/// <summary>
		/// Every mode acts as a velocity change, so Impulse is not divided by mass as it is in
		/// Unity.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) => velocity += force;
		public void AddForce(float x, float y, float z, ForceMode mode) => AddForce(new(x, y, z), mode);
	}
	public enum KeyCode { Space }
	public static class Input {
		public static string[] held = [];
		public static bool GetKey(string name) => held.Contains(name);
		public static bool GetKeyDown(KeyCode key) => GetKey($"{key}".ToLower());
	}
	public static class Time { public const float deltaTime = 0.02f; }
	public class AudioSource : Component { public void Play() => Console.WriteLine("played " + tag); }
	public static class AudioListener { public static float volume = 1; }
	public class Collider : Component {}
	public class Collision { public Collider collider; public GameObject gameObject => collider.gameObject; }
}
namespace UnityEngine.SceneManagement {
	public static class SceneManager { public static void LoadScene(int index) => Console.WriteLine("loaded scene " + index); }
}
namespace UnityEngine.UI {
	public class Slider { public float value; }
	public class Text { public string text; }
}
