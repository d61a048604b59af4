// Stand-in for the Unity engine (not Unity itself): the objects, components and script messages
// that the game's scripts use, with only the members that they call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }
		internal bool destroyed;

		// Takes effect at the end of the frame.
		public static void Destroy (Object obj)
		{
			if (obj != null)
				Engine.doomed.Add (obj);
		}

		/// <summary>
		/// Only a GameObject can be passed here, and a component fails the cast, unlike Unity,
		/// which keeps the component's whole object.
		/// </summary>
		public static void DontDestroyOnLoad (Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		internal bool active = true, kept;
		public readonly Transform transform;
		public readonly Renderer renderer;
		public readonly ParticleSystem particleSystem;
		public readonly AudioSource audio;

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			renderer = new Renderer { gameObject = this };
			particleSystem = new ParticleSystem { gameObject = this };
			audio = new AudioSource { gameObject = this };
			all.Add (this);
		}

		public static GameObject Find (string name)
		{
			return all.Find (o => o.active && o.name == name);
		}

		public void SetActive (bool value)
		{
			active = value;
		}

		/// <summary>
		/// Only Awake runs here, and RequireComponent is never read, whereas Unity also calls
		/// OnEnable at once and adds the components that RequireComponent names.
		/// </summary>
		public Component AddComponent (Type componentType)
		{
			Component c = (Component)Activator.CreateInstance (componentType);
			c.gameObject = this;
			components.Add (c);
			(c as MonoBehaviour)?.Call ("Awake");
			return c;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public T GetComponent<T> () where T : class
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SendMessage (string methodName)
		{
			if (!Broadcast (methodName))
				Console.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}

		// Calls the method on every script of the object; true if one had it.
		internal bool Broadcast (string method, params object[] args)
		{
			bool received = false;
			foreach (MonoBehaviour script in Scripts ())
				received |= script.Call (method, args);
			return received;
		}

		internal List<MonoBehaviour> Scripts ()
		{
			return components.OfType<MonoBehaviour> ().ToList ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine (IEnumerator routine)
		{
			Engine.Resume (this, routine);
		}

		// Calls the script's method of that name, private, static and base scripts' ones included,
		// as Unity does for its messages. An exception is printed and the caller goes on.
		internal bool Call (string method, params object[] args)
		{
			for (Type t = GetType (); t != typeof (MonoBehaviour); t = t.BaseType) {
				MethodInfo m = t.GetMethod (method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (m == null)
					continue;
				try {
					m.Invoke (this, args);
				} catch (TargetInvocationException e) {
					Engine.Report (e.InnerException);
				}
				return true;
			}
			return false;
		}
	}

	public class Transform : Component
	{
		public Vector3 position, eulerAngles, localScale = new Vector3 (1, 1, 1);
		public Transform parent;

		/// <summary>
		/// Only the parent's position counts here, whereas Unity's localPosition also takes in the
		/// parent's rotation and scale.
		/// </summary>
		public Vector3 localPosition {
			get { return parent == null ? position : position - parent.position; }
			set { position = parent == null ? value : parent.position + value; }
		}

		/// <summary>
		/// Angles add up without wrapping, unlike Unity, whose eulerAngles stay within 0 to 360.
		/// </summary>
		public void Rotate (Vector3 eulers)
		{
			eulerAngles = eulerAngles + eulers;
		}
	}

	public class Renderer : Component
	{
		public int sortingOrder;

		// A unit square scaled by localScale around the position.
		public Bounds bounds {
			get {
				Vector3 half = transform.localScale * 0.5f;
				return new Bounds { min = transform.position - half, max = transform.position + half };
			}
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class AudioSource : Component
	{
		public bool isPlaying;
		public void Play () { isPlaying = true; }
		public void Stop () { isPlaying = false; }
	}

	public class Collider2D : Component
	{
	}

	public class BoxCollider2D : Collider2D
	{
	}
}
