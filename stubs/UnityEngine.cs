// A plain stand-in for the Unity engine, which can't be had here: only the members that src/ calls.
// No physics, no rendering, no device: the host (example/ or the tests) sets the screen, platform, touches and clicks.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour { public Collider collider; public GUITexture guiTexture; }
	public class GameObject { public bool active = true; }
	public class Texture {}
	public class Texture2D : Texture {}
	public class Collider { public string tag; }
	public class Rigidbody {}
	public class ConfigurableJoint { public Rigidbody connectedBody; }

	public class GUITexture
	{
		public bool enabled = true;
		public bool active = true;
		public Texture texture;
		public Rect pixelInset;
		// position in screen pixels, origin at the bottom left
		public bool HitTest(Vector2 position) { return pixelInset.Contains(position); }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 point) { return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height; }
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Color { public static Color clear; }

	public static class Screen { public static int width, height; }

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class Application
	{
		public static RuntimePlatform platform;
		// There is no store here: the address is shown instead.
		public static void OpenURL(string url) { Console.WriteLine(url); }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) { int value; return values.TryGetValue(key, out value) ? value : defaultValue; }
		public static void SetInt(string key, int value) { values[key] = value; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch { public Vector2 position; public TouchPhase phase; }
	public static class Input { public static Touch[] touches = new Touch[0]; }

	public static class GUI
	{
		public static Color backgroundColor;
		// The host's click for this OnGUI call, in GUI pixels with the origin at the top left; null for none.
		public static Vector2? click;
		public static bool Button(Rect position, Texture image) { return click.HasValue && position.Contains(click.Value); }
	}
}
