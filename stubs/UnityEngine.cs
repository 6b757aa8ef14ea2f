// Stand-in for the Unity engine; GameObject.Frame plays one frame: Update, then coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;

namespace UnityEngine {
	public class SerializeField : Attribute {}
	public static class Time { public static float deltaTime; }
	public class Transform { public Vector3 localScale = new Vector3(1F, 1F, 1F); }
	public struct Vector3 { public float x; public Vector3(float x, float y, float z) { this.x = x; } }
	public struct Color { public float a; public Color(float r, float g, float b, float a) { this.a = a; } }
	public class WaitForSeconds { public float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	
	public class GameObject {
		static List<MonoBehaviour> components = new List<MonoBehaviour>();
		public string name;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		
		public GameObject(string name) { this.name = name; }
		
		// Sees only active objects, the newest first.
		public static GameObject Find(string name) { return components.FindLast(c => c.gameObject.activeSelf && c.gameObject.name == name).gameObject; }
		public T GetComponent<T>() where T : MonoBehaviour { return (T)components.Find(c => c.gameObject == this && c is T); }
		public void SetActive(bool value) { activeSelf = value; }
		
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}
		
		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			foreach (var c in components.FindAll(c => c.gameObject.activeSelf)) {
				c.Call("Update");
				// Only WaitForSeconds yields ever resume; in Unity a null yield resumes next
				// frame.
				if (c.routine?.Current is WaitForSeconds w && (w.seconds -= deltaTime) <= 0F) c.routine.MoveNext();
			}
		}
	}
	
	public class MonoBehaviour {
		public GameObject gameObject;
		internal IEnumerator routine;
		/// <summary>
		/// Keeps one routine, so a new call drops the running one, unlike Unity, which runs both.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { this.routine = routine; routine.MoveNext(); }
		internal void Call(string method) { GetType().GetMethod(method, Instance | NonPublic)?.Invoke(this, null); }
		internal void Serialize(string field, object value) { GetType().GetField(field, Instance | NonPublic).SetValue(this, value); }
	}
}
