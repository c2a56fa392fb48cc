// Stand-in for the Unity engine's API: only what the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	public bool enabled = true;
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public void SendMessage(string methodName) {
		// Reaches only this component and ignores a missing method, unlike Unity, which sends to
		// every MonoBehaviour on the object and logs an error if none receives it.
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
}

public class GameObject(string name) {
	public static List<MonoBehaviour> all = new();
	public string name = name;
	public bool activeSelf = true;
	public Transform transform = new();

	public void SetActive(bool value) => activeSelf = value;

	public T AddComponent<T>() where T : MonoBehaviour, new() {
		T component = new T { gameObject = this };
		all.Add(component);
		component.SendMessage("Awake");
		return component;
	}
}

public class Transform {
	/// <summary>
	/// These are independent fields here; in Unity, position and localPosition stay linked.
	/// </summary>
	public Vector3 position, localPosition, eulerAngles;
}

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z);

public record struct Color(float r, float g, float b);

public class Texture {}

public class TextMesh {
	public string text;
	public Color color;
}

public class Camera {
	public static Camera main = new();
	public Transform transform = new();
	public Color backgroundColor;
}

public class AudioSource {
	public void Play() => Console.WriteLine($"played at volume {AudioListener.volume}");
}

public static class AudioListener {
	public static float volume = 1f;
}

public enum TouchPhase { Moved, Ended }

public record struct Touch(Vector2 position, TouchPhase phase);

public static class Input {
	public static Touch[] touches = {};
	public static int touchCount => touches.Length;
	public static Touch GetTouch(int index) => touches[index];
}

public static class PlayerPrefs {
	static Dictionary<string, int> prefs = new();
	public static int GetInt(string key, int defaultValue = 0) => prefs.GetValueOrDefault(key, defaultValue);
	public static void SetInt(string key, int value) => prefs[key] = value;
}

public static class Application {
	public static bool isPlaying = true;
	public static void Quit() => isPlaying = false;
}

public static class Mathf {
	public static float Abs(float f) => Math.Abs(f);
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
