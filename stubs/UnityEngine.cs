// Stand-ins for the Unity engine, with the host's part, and Unity Ads.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Does nothing here; Unity keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad (Object target) { }
	}

	public class GameObject : Object
	{
		public Transform transform;
		List<object> components = new ();
		public GameObject (string name, GameObject parent = null) => (this.name, transform) = (name, new Transform { gameObject = this, parent = parent?.transform });
		public T GetComponent<T> () => (T)components.Find (c => c is T);

		public T AddComponent<T> () where T : Component, new ()
		{
			components.Add (new T { gameObject = this });
			return (T)components[^1];
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		/// <summary>
		/// Calls only this component's method and throws when it is missing, unlike Unity, which
		/// reaches every component on the object and logs an error.
		/// </summary>
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, Instance | Public | NonPublic).Invoke (this, null);
	}

	public class Transform : Component
	{
		public Transform parent;
		public Transform root => parent?.root ?? this;
	}

	public class MonoBehaviour : Component
	{
		static float time;
		static List<(float at, Action call)> invokes = new ();
		/// <summary>
		/// The clock advances only through Tick, not per frame as in Unity.
		/// </summary>
		public void Invoke (string methodName, float seconds) => invokes.Add ((time + seconds, () => SendMessage (methodName)));

		public static void Tick (float seconds)
		{
			time += seconds;
			invokes.FindAll (i => i.at <= time).ForEach (i => { invokes.Remove (i); i.call (); });
		}
	}

	public class SerializeField : Attribute { }
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip) => Debug.Log ("Played " + clip.name);
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new ();
		public static int GetInt (string key, int defaultValue) => ints.GetValueOrDefault (key, defaultValue);
		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public static class Random
	{
		public static int Range (int min, int max) => System.Random.Shared.Next (min, max);
	}

	public static class Debug
	{
		public static void Log (object message) => Console.WriteLine (message);
	}
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static bool isSupported => true;
		public static bool isInitialized;
		public static bool IsReady () => isInitialized;
		public static void Show () => Debug.Log ("Unity Ads video shown");
		public static void Initialize (string gameId, bool testMode)
		{
			isInitialized = true;
			Debug.Log ($"Unity Ads set up: {gameId}, test mode {testMode}");
		}
	}
}
