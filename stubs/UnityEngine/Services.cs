// Replacement for Unity's engine services (Time, PlayerPrefs persisted in a file, Debug to stderr, Application, Screen, Input, Resources, GUI, attributes).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>0 pauses: deltaTime is 0 and no fixed steps run.</summary>
		public static float timeScale = 1f;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float fixedTime { get; internal set; }
		public static float fixedDeltaTime = 0.02f;
		public static int frameCount { get; internal set; }

		internal static void Reset()
		{
			timeScale = 1f; fixedDeltaTime = 0.02f;
			deltaTime = time = unscaledDeltaTime = unscaledTime = fixedTime = 0f;
			frameCount = 0;
		}
	}

	/// <summary>Kept in a file in PLAYERPREFS_DIR (else the user's local application-data folder); written by Save.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		public static string Folder
		{
			get
			{
				var dir = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
				if (string.IsNullOrEmpty(dir))
					dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity-standin-prefs");
				Directory.CreateDirectory(dir);
				return dir;
			}
		}

		static string FilePath => Path.Combine(Folder, "playerprefs.txt");

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (File.Exists(FilePath))
					foreach (var line in File.ReadAllLines(FilePath))
					{
						var p = line.Split('\t');
						if (p.Length < 3) continue;
						var key = Uri.UnescapeDataString(p[1]);
						var raw = Uri.UnescapeDataString(p[2]);
						values[key] = p[0] == "i" ? int.Parse(raw, CultureInfo.InvariantCulture)
							: p[0] == "f" ? float.Parse(raw, CultureInfo.InvariantCulture) : (object)raw;
					}
				return values;
			}
		}

		internal static void Reload() => values = null;

		public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => Values.TryGetValue(key, out var v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => Values[key] = value;
		public static void SetFloat(string key, float value) => Values[key] = value;
		public static void SetString(string key, string value) => Values[key] = value ?? "";
		public static void DeleteAll() => Values.Clear();

		/// <summary>
		/// Only this call writes the file; Unity also writes preferences when the application
		/// quits, but here any change made after the last Save is lost.
		/// </summary>
		public static void Save()
		{
			var lines = Values.Select(kv =>
			{
				string type = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
				string raw = kv.Value is IFormattable f ? f.ToString(null, CultureInfo.InvariantCulture) : (string)kv.Value;
				return type + "\t" + Uri.EscapeDataString(kv.Key) + "\t" + Uri.EscapeDataString(raw);
			});
			File.WriteAllLines(FilePath, lines);
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
		/// <summary>
		/// The context object is ignored; Unity uses it to highlight that object in the editor.
		/// </summary>
		public static void Log(object message, Object context) => Log(message);
		public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);
		public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
		public static void LogException(Exception e) => Console.Error.WriteLine("Exception: " + e);
	}

	public static class Application
	{
		/// <summary>Hands the scene name to the host's scene builder at the end of this frame.</summary>
		public static void LoadLevel(string name) => Engine.LoadScene(name);
		public static string loadedLevelName => Engine.LoadedScene;
		/// <summary>
		/// Only logs the URL, where Unity opens it in the system browser.
		/// </summary>
		public static void OpenURL(string url) => Debug.Log("Application.OpenURL " + url);
		/// <summary>
		/// Only logs; Unity's Quit ends the player.
		/// </summary>
		public static void Quit() => Debug.Log("Application.Quit");
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed, writable fields, unlike Unity's read-only properties that report the real screen
		/// size.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
	}

	/// <summary>No input device: the host sets the pointer.</summary>
	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
	}

	/// <summary>No asset files: LoadAll finds nothing; Load finds the prefab the scene registered under that name.</summary>
	public static class Resources
	{
		public static T[] LoadAll<T>(string path) where T : Object => new T[0];
		public static T Load<T>(string path) where T : Object => Engine.FindPrefab(path) as T;
	}

	/// <summary>No screen to draw on: buttons are never pressed.</summary>
	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static bool Button(Rect position, string text) => false;
	}

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
}

namespace UnityEngine.UI { internal static class NamespaceMarker { } }
namespace UnityEngine.EventSystems { internal static class NamespaceMarker { } }
