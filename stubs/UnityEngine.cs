// A plain stand-in for the Unity engine, with only the members these scripts use.
using System.Reflection;

namespace UnityEngine;

public record struct Color(float r, float g, float b, float a = 1f)
{
	public static Color black => new(0, 0, 0);
	public static Color white => new(1, 1, 1);
}

public class GameObject
{
	internal static readonly List<Component> scene = new();
	readonly List<Component> components;
	public int layer;

	// No frame loop: scripts start as their object is made.
	public GameObject(params Type[] types)
	{
		components = types.Prepend(typeof(Transform)).Select(type => (Component)Activator.CreateInstance(type)).ToList();
		components.ForEach(component => component.gameObject = this);
		scene.AddRange(components);
		components.ForEach(component => component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null));
	}

	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.GetComponent<Transform>();
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public static T[] FindObjectsOfType<T>() => GameObject.scene.OfType<T>().ToArray();
}

public class Transform : Component { }
public class MonoBehaviour : Component { }
public class AudioSource : Component { public bool mute; }
public class SpriteRenderer : Component { public string sortingLayerName; public Color color; }

public static class PlayerPrefs
{
	static readonly Dictionary<string, int> values = new();
	public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => values[key] = value;
}

// Unity reads layers from project settings; here a new name takes the next number from 1 (0 is Default).
public static class LayerMask
{
	static readonly Dictionary<string, int> layers = new();
	public static int NameToLayer(string layerName) => layers.TryGetValue(layerName, out int layer) ? layer : layers[layerName] = layers.Count + 1;
}
