// Stand-in for Unity's runtime services (UnityEngine), not the engine's own: Application, PlayerPrefs,
// Time, Debug, Resources and Screen, plain, with only the members the scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English,
		Estonian, Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian,
		Japanese, Korean, Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, Slovak,
		Slovenian, Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, Unknown
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>
		/// At the end of the frame every object not kept by DontDestroyOnLoad is destroyed and the
		/// level takes the name; the host then builds that level's objects.
		/// </summary>
		public static void LoadLevelAsync (string name)
		{
			Engine.levelToLoad = name;
		}

		// There is no browser here: the URL is written to standard output.
		public static void OpenURL (string url)
		{
			Console.WriteLine (url);
		}

		/// <summary>
		/// The language of the process's culture; Unknown where it has no match.
		/// </summary>
		public static SystemLanguage systemLanguage {
			get {
				CultureInfo culture = CultureInfo.CurrentUICulture;
				while (!culture.Parent.Equals (CultureInfo.InvariantCulture)) culture = culture.Parent;
				SystemLanguage language;
				return Enum.TryParse (culture.EnglishName, out language) ? language : SystemLanguage.Unknown;
			}
		}
	}

	/// <summary>
	/// Strings and floats in memory for the life of the process.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> prefs = new Dictionary<string, object> ();

		public static string GetString (string key, string defaultValue = "")
		{
			object value;
			return prefs.TryGetValue (key, out value) && value is string ? (string)value : defaultValue;
		}

		public static void SetString (string key, string value)
		{
			prefs[key] = value;
		}

		public static float GetFloat (string key, float defaultValue = 0)
		{
			object value;
			return prefs.TryGetValue (key, out value) && value is float ? (float)value : defaultValue;
		}

		public static void SetFloat (string key, float value)
		{
			prefs[key] = value;
		}

		public static void DeleteAll ()
		{
			prefs.Clear ();
		}

		public static void Save ()
		{
		}
	}

	public static class Time
	{
		/// <summary>
		/// The delta of the frame that Engine.Tick runs.
		/// </summary>
		public static float deltaTime { get; internal set; }
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}

		public static void LogError (object message)
		{
			Console.Error.WriteLine (message);
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The game's audio files are not in the repository: a blank clip named after the path.
		/// </summary>
		public static Object Load (string path)
		{
			return new AudioClip { name = path };
		}
	}

	public static class Screen
	{
		public static int width { get; private set; } = 1024;
		public static int height { get; private set; } = 768;

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}
}
