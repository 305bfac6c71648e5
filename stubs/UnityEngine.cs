// Stand-in for the Unity engine (a host, not rebuilt): only the members that the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class HideInInspector : Attribute {
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Rigidbody : Component {
		public bool useGravity = true, isKinematic;
	}

	public class Transform : Component {
		List<Transform> children = new List<Transform> ();
		Transform up;
		/// <summary>
		/// Null throws here and the old parent keeps listing the child, unlike Unity, which
		/// detaches it and moves it between parents.
		/// </summary>
		public Transform parent { get { return up; } set { up = value; value.children.Add (this); } }
		public Transform Find (string path)
		{
			Transform found = this;
			foreach (string name in path.Split ('/'))
				found = found?.children.Find (t => t.gameObject.name == name);
			return found;
		}
	}

	public class GameObject {
		List<Component> components = new List<Component> ();
		public string name;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
		}
		public void SetActive (bool value)
		{
			activeSelf = value;
		}
		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			call (component, "Awake", null);
			return component;
		}
		/// <summary>
		/// A message no component answers passes silently, unlike Unity, which logs an error by
		/// default.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray ())
				call (component, methodName, value);
		}
		static void call (Component component, string methodName, object value)
		{
			MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null)
				method.Invoke (component, method.GetParameters ().Select (p => Convert.ChangeType (value, p.ParameterType)).ToArray ());
		}
	}
}
