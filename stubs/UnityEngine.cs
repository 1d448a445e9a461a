// Stand-in for Unity: what src/Assets calls, and a frame loop for its player.
global using Random = UnityEngine.Random;
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}
public record struct Color(float r, float g, float b, float a);
public record struct Rect(float x, float y, float width, float height);
public class Texture2D;
public class WaitForSeconds(float seconds)
{
	public float due = Time.time + seconds;
}

public class Transform
{
	public Vector3 position;
	public void Translate(Vector3 v) => position = new(position.x + v.x, position.y + v.y, position.z + v.z);
}

public static class Time
{
	public static float time, deltaTime;
}

public static class Screen
{
	public static int width, height;
}

public static class GUI
{
	public static Color color;
	public static int depth;
	/// <summary>
	/// Draws nothing in this stub, unlike Unity, which renders the texture.
	/// </summary>
	public static void DrawTexture(Rect position, Texture2D image)
	{
	}
}

public static class Mathf
{
	public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	public static float Clamp01(float value) => Clamp(value, 0, 1);
}

public static class Random
{
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}

public class MonoBehaviour
{
	public Transform transform = new();
	private List<IEnumerator> routines = [];
	private bool started;

	public void StartCoroutine(IEnumerator routine)
	{
		if (routine.MoveNext())
		{
			routines.Add(routine);
		}
	}

	/// <summary>
	/// Only non-public instance methods are found here, unlike Unity, which also calls public
	/// Start, Update and OnGUI.
	/// </summary>
	private void Send(string message) => GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);

	public static void Frame(float deltaTime, params MonoBehaviour[] behaviours)
	{
		Time.deltaTime = deltaTime;
		Time.time += deltaTime;
		Array.ForEach(behaviours, behaviour => behaviour.Step());
	}

	private void Step()
	{
		if (!started)
		{
			started = true;
			Send("Start");
		}
		Send("Update");
		foreach (var routine in routines.FindAll(waiting => ((WaitForSeconds)waiting.Current).due <= Time.time))
		{
			routines.Remove(routine);
			StartCoroutine(routine);
		}
		Send("OnGUI");
	}
}
