// Stand-in for the Unity engine, with what src/ and the example call; it prints what screen and speakers show.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject
{
	public static List<GameObject> scene = new();
	public string name;
	public bool activeInHierarchy = true;
	public Transform transform;
	List<Component> components = new();
	public GameObject (string name)
	{
		this.name = name;
		scene.Add(this);
		transform = (Transform)AddComponent(typeof(Transform));
	}
	public static GameObject Find (string name) => scene.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
	public static IEnumerable<T> ActiveComponents<T> () => scene.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>());
	public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
	public void SetActive (bool value) { activeInHierarchy = value; Console.WriteLine((value ? "show " : "hide ") + name); }
	public Component AddComponent (Type type)
	{
		// Unlike Unity, which calls Awake as a component is added, this stub calls nothing;
		// Program sends Start itself.
		Component component = (Component)Activator.CreateInstance(type);
		component.gameObject = this;
		components.Add(component);
		return component;
	}
}

public class Component
{
	public GameObject gameObject { get; set; }
	public Transform transform => gameObject.transform;
	public AudioSource audio => GetComponent<AudioSource>();
	public T GetComponent<T> () => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
	public bool enabled = true;
	public static void print (object message) => Console.WriteLine(message);
}

public class Transform : Component
{
	public Vector3 position;
	public float yaw;
	public string name => gameObject.name;
	public Vector3 forward => new Vector3(MathF.Sin(yaw * MathF.PI / 180), 0, MathF.Cos(yaw * MathF.PI / 180));
}

public class Camera : Component
{
	public static Camera main;
	public float fieldOfView = 60;
	/// <summary>
	/// Camera.main is the last Camera constructed here, unlike Unity, which gives the first enabled
	/// camera tagged MainCamera.
	/// </summary>
	public Camera () { main = this; }
}

public class AudioClip { public string name; public AudioClip (string name) { this.name = name; } }

public class AudioSource : Component { public void PlayOneShot (AudioClip clip) => Console.WriteLine("sound " + clip.name); }

public class SphereCollider : Component { public float radius; }
public struct RaycastHit { public Vector3 point; }

public static class Physics
{
	public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hit)
	{
		hit = new RaycastHit();
		float nearest = float.MaxValue;
		foreach(SphereCollider sphere in GameObject.ActiveComponents<SphereCollider>())
		{
			Vector3 toCentre = sphere.transform.position - origin;
			float along = Vector3.Dot(toCentre, direction);
			// NaN when the ray passes the sphere by
			float distance = along - MathF.Sqrt(sphere.radius * sphere.radius - toCentre.LengthSquared() + along * along);
			if(distance >= 0 && distance < nearest)
			{
				nearest = distance;
				hit.point = origin + direction * distance;
			}
		}
		return nearest < float.MaxValue;
	}
}

public static class PlayerPrefs
{
	/// <summary>
	/// Values live only in memory, unlike Unity, which saves them to disk between runs.
	/// </summary>
	static Dictionary<string, float> prefs = new();
	public static float GetFloat (string key, float defaultValue) => prefs.GetValueOrDefault(key, defaultValue);
	public static int GetInt (string key) => (int)GetFloat(key, 0);
	public static void SetFloat (string key, float value) => prefs[key] = value;
	public static void SetInt (string key, int value) => prefs[key] = value;
	public static void DeleteAll () => prefs.Clear();
}

public enum KeyCode { Escape }

public static class Input
{
	public static KeyCode? key;
	public static float mouseX;
	public static bool GetKeyDown (KeyCode code) => key == code;
	public static float GetAxis (string axis) => axis == "Mouse X" ? mouseX : 0;
}

public static class Time { public static float timeScale = 1; }

/// <summary>
/// Both methods only print, unlike Unity, which loads the scene or quits the player.
/// </summary>
public static class Application
{
	public static void LoadLevel (string name) => Console.WriteLine("load level " + name);
	public static void Quit () => Console.WriteLine("quit");
}
