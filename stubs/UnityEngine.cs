// A plain stand-in for the Unity engine, holding only the members that the scripts call.
// What Unity would show or play is written to standard output.
using System;

namespace UnityEngine;

public class Object
{
	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
	{
		Console.WriteLine("impact at " + position + " facing " + rotation.forward);
		return new GameObject { transform = { position = position, forward = rotation.forward } };
	}
}

public class MonoBehaviour : Object
{
}

public class GameObject : Object
{
	public Transform transform = new();
	public ParticleEmitter particleEmitter = new();
	public AudioSource audio = new();
}

public class Transform
{
	public Vector3 position, forward;
}

public class ParticleEmitter
{
	public bool emit;
}

public class AudioSource
{
	public void Play() => Console.WriteLine("sound played");
}

public static class Input
{
	// The button that the host holds in this frame.
	public static string held = "";

	public static bool GetButton(string buttonName) => held == buttonName;
}

public static class Time
{
	public static float deltaTime;
}

public struct RaycastHit
{
	public Vector3 point, normal;
}

public static class Physics
{
	// The world is one ground plane at y = 0, facing up: a ray heading down from above it hits it.
	public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
	{
		float distance = origin.y / -direction.y;
		hit = new RaycastHit { point = new Vector3(origin.x + direction.x * distance, 0, origin.z + direction.z * distance), normal = new Vector3(0, 1, 0) };
		return origin.y > 0 && direction.y < 0;
	}
}

public record struct Vector3(float x, float y, float z);

public record struct Rect(float x, float y, float width, float height);

// Holds only the direction that it looks along.
public record struct Quaternion(Vector3 forward)
{
	public static Quaternion LookRotation(Vector3 forward) => new(forward);
}

public static class GUI
{
	public static void Label(Rect position, string text) => Console.WriteLine("label " + position + ": " + text);
}
