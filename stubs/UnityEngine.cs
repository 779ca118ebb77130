// A plain stand-in for Unity.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;
namespace UnityEngine;
/// <summary>
/// Unity defers destruction to the end of the frame; this stub removes the object from the scene at
/// once.
/// </summary>
public class Object { public string name; public static void Destroy(GameObject obj) { GameObject.scene.Remove(obj); Console.WriteLine($"{obj.name} destroyed"); } }
public class GameObject : Object
{
	public static List<GameObject> scene = new();
	public Component[] components;
	public Transform transform = new();
	public GameObject gameObject => this;
	public static GameObject Find(string name) => scene.Find(found => found.name == name);
	public GameObject(string name, params Component[] components)
	{
		(this.name, this.components) = (name, components);
		foreach (var component in components) (component.name, component.gameObject) = (name, this);
		scene.Add(this);
		foreach (var message in new[] { "Awake", "Start" })
			foreach (var component in components) component.Send(message);
	}
	public static void Frame(float deltaTime)
	{
		Time.deltaTime = deltaTime;
		foreach (var message in new[] { "Update", "LateUpdate" })
			foreach (var component in scene.ToArray().SelectMany(gameObject => gameObject.components)) component.Send(message);
		Input.pressed = -1;
	}
}
public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public AudioSource audio => GetComponent<AudioSource>();
	public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
	public void Send(string message) => GetType().GetMethod(message, NonPublic | Instance)?.Invoke(this, null);
}
public class MonoBehaviour : Component { }
public class Camera : Component { }
public class AudioClip : Object { }
public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Console.WriteLine($"{name} plays a sound at {transform.position}"); }
public class GUITexture : Component { public System.Drawing.RectangleF pixelInset; }
public class GUILayer : Component { public GUITexture HitTest(Vector3 screenPosition) => GameObject.scene.SelectMany(gameObject => gameObject.components).OfType<GUITexture>().FirstOrDefault(texture => texture.pixelInset.Contains(screenPosition.x, screenPosition.y)); }
public record struct Vector3(float x, float y, float z)
{
	public static float Distance(Vector3 a, Vector3 b) => new System.Numerics.Vector3(a.x - b.x, a.y - b.y, a.z - b.z).Length();
	public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
	{
		float fraction = maxDistanceDelta / Distance(current, target);
		return fraction >= 1 ? target : new(current.x + (target.x - current.x) * fraction, current.y + (target.y - current.y) * fraction, current.z + (target.z - current.z) * fraction);
	}
}
/// <summary>
/// LookAt has an empty body here, so the transform never turns, unlike Unity, which rotates it to
/// face the target.
/// </summary>
public class Transform { public Vector3 position; public void LookAt(Vector3 target) { } }
public static class Time { public static float deltaTime; }
public static class Input { public static Vector3 mousePosition; public static int pressed = -1; public static bool GetMouseButtonDown(int button) => pressed == button; }
public static class Random
{
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
/// <summary>
/// Unity loads the named scene; this stub only records the name and leaves the scene unchanged.
/// </summary>
public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) => loadedLevelName = name; }
