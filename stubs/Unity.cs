// A stand-in for Unity, DOTween, MarkLight and UnityExtensions, not them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute;
	public class Range(float min, float max) : Attribute;
	public class Random;
	public class Sprite : Object;
	public class WaitForEndOfFrame;
	public class ParticleSystem : Component;
	public record struct Vector3(float x, float y, float z);

	public class RequireComponent(Type type) : Attribute
	{
		public Type type = type;
	}

	public enum KeyCode
	{
		Space
	}

	public record struct Color(float r, float g, float b, float a = 1)
	{
		public static Color white => new(1, 1, 1);
		public static Color black => new(0, 0, 0);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public class Object
	{
		public string name;

		/// <summary>
		/// This stub only checks for null, unlike Unity, where a destroyed object also converts to
		/// false.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;

		public static T Instantiate<T>(T original) where T : Component
		{
			var from = original.gameObject.components;
			var g = (GameObject)original.gameObject.MemberwiseClone();
			g.components = from.ConvertAll(c => (Component)c.MemberwiseClone());
			foreach (var c in g.components)
			{
				c.gameObject = g;
				foreach (var f in c.GetType().GetFields(Engine.Private))
				{
					if (f.GetValue(c) is Component x && from.Contains(x))
					{
						f.SetValue(c, g.components[from.IndexOf(x)]);
					}
				}
				Engine.Awake(c);
			}
			return (T)g.components[from.IndexOf(original)];
		}

		/// <summary>
		/// This stub only deactivates the object, unlike Unity, which destroys it and its
		/// components.
		/// </summary>
		public static void Destroy(GameObject g) => g.SetActive(false);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => GetComponent<Transform>();

		public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(c => c is T);
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Animator : Component
	{
		Dictionary<string, bool> bools = new();

		public bool GetBool(string name) => bools.GetValueOrDefault(name);

		public void SetBool(string name, bool value) => bools[name] = value;
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine) => Engine.Run(this, routine);
	}

	public class GameObject : Object
	{
		public List<Component> components = new();
		public bool activeSelf = true;

		public GameObject() => AddComponent<Transform>();

		public T AddComponent<T>() where T : Component => (T)Add(typeof(T));

		Component Add(Type type)
		{
			foreach (var r in type.GetCustomAttributes<RequireComponent>())
			{
				Add(r.type);
			}
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			Engine.Awake(c);
			return c;
		}

		/// <summary>
		/// Activating an object here never sends Awake later, unlike Unity, which awakes components
		/// on their first activation.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;
	}

	public static class Resources
	{
		public static Dictionary<string, Object> assets = new();

		/// <summary>
		/// This stub reads only the in-memory assets table, unlike Unity, which loads from the
		/// project's Resources folders.
		/// </summary>
		public static T Load<T>(string path) where T : Object => assets.GetValueOrDefault(path) as T;
	}

	public static class Engine
	{
		internal const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
		static List<Component> all = new();
		static List<(Component c, IEnumerator r)> routines = new();
		static HashSet<Component> started = new();

		public static FieldInfo Field(object o, string name) => o.GetType().GetField(name, Private);

		static void Send(Component c, string message) => c.GetType().GetMethod(message, Private)?.Invoke(c, null);

		internal static void Awake(Component c)
		{
			all.Add(c);
			if (c.gameObject.activeSelf)
			{
				Send(c, "Awake");
			}
		}

		internal static void Run(Component c, IEnumerator routine)
		{
			routine.MoveNext();
			routines.Add((c, routine));
		}

		public static void Tick(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (var c in all.FindAll(x => x.gameObject.activeSelf))
			{
				if (started.Add(c))
				{
					Send(c, "Start");
				}
				Send(c, "Update");
			}
			routines.RemoveAll(x => !x.c.gameObject.activeSelf || !x.r.MoveNext());
		}
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Component
	{
		public Color color;
		public bool enabled = true;
	}

	public class Text : Graphic
	{
		public string text;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Toggle : Component
	{
		public bool isOn;
	}
}

namespace DG.Tweening
{
	using UnityEngine;

	public class Tween
	{
		internal Action complete;

		public Tween OnComplete(Action callback)
		{
			complete = callback;
			return this;
		}
	}

	public static class ShortcutExtensions
	{
		public static Tween DOMoveY(this Transform t, float endValue, float duration)
		{
			var tween = new Tween();
			Engine.Run(t, Move(t.position.y, 0));
			return tween;

			IEnumerator Move(float start, float time)
			{
				while (time < duration)
				{
					yield return null;
					time = Math.Min(time + Time.deltaTime, duration);
					t.position.y = start + (endValue - start) * time / duration;
				}
				tween.complete?.Invoke();
			}
		}
	}
}

namespace MarkLight
{
}

namespace UnityExtensions
{
	using UnityEngine.UI;

	public static class GraphicExtensions
	{
		public static void Fade(this Graphic graphic, float alpha) => graphic.color = graphic.color with { a = alpha };
	}
}
