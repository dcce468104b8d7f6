// Plain stand-in for the Unity engine: only what the scripts and the host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics.Vector3;
namespace UnityEngine {
	public enum KeyCode { None, Escape }
	public record struct Vector3(float x, float y, float z) {
		public static readonly Vector3 forward = new(0, 0, 1), back = new(0, 0, -1);
		public static Vector3 operator * (Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
		internal N n => new(x, y, z);
	}
	public record struct Color(float r, float g, float b, float a) { public static readonly Color green = new(0, 1, 0, 1); }
	public struct Ray { }
	public struct RaycastHit { public Collider collider; }
	public class Collision { public Collider collider; }
	public class GameObject {
		readonly List<Component> components = new();
		public string name, tag;
		public bool activeSelf = true;
		public readonly Transform transform;
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
		}
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		/// <summary>
		/// When no component has the method, this stub does nothing, while Unity by default logs an
		/// error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, value == null ? null : new[] { value });
			}
		}
	}
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string name => gameObject.name;
		public string tag => gameObject.tag;
	}
	public class Transform : Component {
		public Vector3 position;
		/// <summary>
		/// Returns the direction unchanged, unlike Unity, which rotates it by the transform's
		/// rotation.
		/// </summary>
		public Vector3 TransformDirection(Vector3 direction) => direction;
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { public static void print(object message) => Console.WriteLine(message); }
	public class Animation : Behaviour { }
	// A sphere round its object's position.
	public class Collider : Component {
		public float radius = 0.5f;
		public Collider() => Physics.colliders.Add(this);
	}
	public class TextMesh : Component { public string text; }
	public static class Debug { public static void DrawRay(Vector3 start, Vector3 direction, Color color) { } }
	public static class Input {
		public static KeyCode pressedKey;
		/// <summary>
		/// Stays true for as long as pressedKey holds the key, while Unity's is true only in the
		/// frame the key goes down.
		/// </summary>
		public static bool GetKeyDown(KeyCode key) => key == pressedKey;
	}
	public static class Time { public static float deltaTime; }
	public static class Application {
		public static void Quit() => Console.WriteLine("Application.Quit");
		public static void OpenURL(string url) => Console.WriteLine("Application.OpenURL " + url);
	}
	public static class Physics {
		internal static readonly List<Collider> colliders = new();
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = default;
			N unit = N.Normalize(direction.n);
			foreach (Collider collider in colliders.Where(c => c.gameObject.activeSelf)) {
				N toCentre = collider.transform.position.n - origin.n;
				float along = N.Dot(toCentre, unit);
				// NaN: the ray misses; negative: it starts inside or past the sphere.
				float enter = along - MathF.Sqrt(collider.radius * collider.radius - toCentre.LengthSquared() + along * along);
				if (enter >= 0 && enter <= maxDistance) {
					maxDistance = enter;
					hitInfo.collider = collider;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
namespace UnityEngine.UI { }
