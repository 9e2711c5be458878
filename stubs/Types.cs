// Stand-in for the plain types of the Unity engine that the game's scripts use, not the engine
// itself: values, the player's saved values (in memory for the run), time, random numbers, the
// application and the UI components, with only the members that are called.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", x, y, z);
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red => new Color(1, 0, 0, 1);
		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "RGBA({0}, {1}, {2}, {3})", r, g, b, a);
	}

	public class Sprite : Object { }
	public class Canvas : MonoBehaviour { }

	public class GUIText : MonoBehaviour
	{
		public Color color;
	}

	/// <summary>Saved values, kept in memory for the run: the keys are string hashes, which .NET changes from run to run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}

	/// <summary>Fixed frames of 0.02 s: 50 frames a second.</summary>
	public static class Time
	{
		public static float deltaTime => 0.02f;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The upper bound is excluded; Range(0, 0) gives 0.</summary>
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Application
	{
		public static int loadedLevel => Engine.loadedLevel;

		public static void OpenURL(string url) => Console.WriteLine("open " + url);

		public static void Quit()
		{
			Console.WriteLine("quit");
			Engine.quit = true;
		}

		/// <summary>Loads at the end of the frame.</summary>
		public static void LoadLevel(int index) => Engine.loading = index;
		public static void LoadLevel(string name) => LoadLevel(Engine.Scenes.FindIndex(s => s.name == name));
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
		public Color color;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class Button : MonoBehaviour { }
}
