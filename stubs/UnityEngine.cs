// Stand-in for the Unity engine: only the members the shop calls, plus AddComponent for the example.
// GameObjects hold their components in a list, and SendMessage calls the named method as the engine does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		public string name;
		bool active = true;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name){
			this.name = name;
		}

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value){
			active = value;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component component in components) {
				if (component is T) return (T)component;
			}
			return null;
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		/// <summary>
		/// Calls the parameterless method of that name, whatever its access, on each MonoBehaviour of
		/// this GameObject that has one.
		/// </summary>
		public void SendMessage (string methodName){
			foreach (Component component in gameObject.components.ToArray ()) {
				if (!(component is MonoBehaviour)) continue;
				MethodInfo method = component.GetType ().GetMethod (methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null) method.Invoke (component, null);
			}
		}
	}

	public class MonoBehaviour : Component {
	}

	public static class Debug {

		public static void Log (object message){
			Console.WriteLine (message);
		}
	}
}
