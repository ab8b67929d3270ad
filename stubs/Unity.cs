// Plain stand-ins for the Unity engine, Unity Ads and AdMob: they log what they would do.
using System.Reflection;

namespace UnityEngine {
	public class Object { public string name; }
	public class Component : Object { public GameObject gameObject; }
	public class MonoBehaviour : Component {
		/// <summary>
		/// Calls only this object's method and silently skips a missing one, unlike Unity, which
		/// calls it on every script of the GameObject and logs an error.
		/// </summary>
		public void SendMessage (string method) => GetType ().GetMethod (method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (this, null);
	}
	public class GameObject : Object {
		public GameObject (string name) { this.name = name; }
		public static GameObject Find (string name) => new GameObject (name);
		public static GameObject FindWithTag (string tag) => new GameObject (tag);
		/// <summary>
		/// Builds a new component on each call, unlike Unity, which returns the attached one or
		/// null.
		/// </summary>
		public T GetComponent<T> () where T : Component, new() => new T { gameObject = this };
		public void SetActive (bool value) => Debug.Log (name + (value ? " shown" : " hidden"));
	}
	public class AudioSource : Component {
		public void Play () => Debug.Log (gameObject.name + " plays");
		public void Stop () => Debug.Log (gameObject.name + " stops");
	}
	public class Texture2D : Object { }
	public class Material { public Texture2D mainTexture { set => Debug.Log ("texture " + value.name); } }
	public static class Resources { public static Object Load (string path) => new Texture2D { name = path }; }
	public static class PlayerPrefs {
		public static int GetInt (string key) => File.Exists ("PlayerPrefs." + key) ? int.Parse (File.ReadAllText ("PlayerPrefs." + key)) : 0;
		public static void SetInt (string key, int value) => File.WriteAllText ("PlayerPrefs." + key, value.ToString ());
	}
	public enum KeyCode { Escape }
	public static class Input {
		public static string held;
		public static bool GetKey (KeyCode key) => key.ToString () == held;
	}
	public static class Application {
		public static void Quit () => Debug.Log ("Quit");
		public static void LoadLevel (int index) => Debug.Log ("LoadLevel " + index);
		public static void OpenURL (string url) => Debug.Log ("OpenURL " + url);
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
}
namespace UnityEngine.UI { public class Toggle { public bool isOn; } }
namespace UnityEngine.Advertisements {
	public static class Advertisement { public static void Initialize (string gameId, bool testMode) => Debug.Log ("Unity Ads initialized for " + gameId); }
}
public class GoogleMobileAdsDemoScript : UnityEngine.MonoBehaviour { public void RequestBanner () => UnityEngine.Debug.Log ("AdMob banner requested"); }
