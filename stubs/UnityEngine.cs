// Stands in for the Unity engine: only what the scripts call. It plays and draws nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class GameObject {
		internal List<Component> components = new();

		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	}

	public class MonoBehaviour : Component { }

	public class AudioSource : Component {
		public float volume = 1, pitch = 1;
	}

	public static class AudioSettings { public static int outputSampleRate = 44100; }

	public class Renderer : Component {
		public Material material { get; } = new();
	}

	public class Material {
		public Vector2 mainTextureOffset;
	}

	public struct Vector2 {
		public float x, y;
	}

	public static class Random {
		static System.Random random = new();

		public static Vector2 insideUnitCircle { get {
			float a = random.NextSingle() * 2 * MathF.PI, r = MathF.Sqrt(random.NextSingle());
			return new Vector2 { x = r * MathF.Cos(a), y = r * MathF.Sin(a) };
		} }

		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Mathf {
		/// <summary>
		/// Math.Clamp here throws when min exceeds max; Unity's Mathf.Clamp does not.
		/// </summary>
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
		public static float Pow(float f, float p) => (float)Math.Pow(f, p);
	}

	public class RequireComponent : Attribute {
		/// <summary>
		/// The type is ignored here, so AddComponent adds no required component, unlike Unity,
		/// which adds it.
		/// </summary>
		public RequireComponent(Type type) { }
	}

	public class ExecuteInEditMode : Attribute { }
}
