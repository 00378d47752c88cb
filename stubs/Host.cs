// Stand-in for the Unity engine's frame loop, time, input, screen, prefs, levels and IMGUI, with the host's entry.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wait;
			public int frame;
		}

		static List<Routine> routines = new List<Routine>();
		static int frame;
		internal static float frameTime;

		public static void NewScene()
		{
			GameObject.all.Clear();
			routines.Clear();
		}

		public static void Reset()
		{
			NewScene();
			PlayerPrefs.prefs.Clear();
			Time.timeScale = 1;
			Input.touches = new Touch[0];
			Input.axes.Clear();
			GUI.drawn.Clear();
			Application.asked = null;
			Application.lastLoad = null;
			Application.openedURL = null;
			Screen.sleepTimeout = 0;
			Social.Reset();
			GooglePlayGames.PlayGamesPlatform.activated = false;
		}

		/// <summary>
		/// OnGUI runs once per frame here, where Unity calls it per GUI event; a requested level
		/// loads at the end of the frame, and loadedLevel never changes.
		/// </summary>
		public static void Frame(float seconds = 0.1f, Vector2? click = null)
		{
			frame++;
			frameTime = seconds;
			foreach (var b in Live().Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (var b in Live())
				Call(b, "Update");
			// A coroutine whose object is inactive is paused and resumes later, where Unity stops
			// it.
			foreach (var r in routines.ToArray())
				if (r.frame < frame && r.owner.gameObject.activeSelf && (r.wait -= Time.deltaTime) <= 0 && !Step(r))
					routines.Remove(r);
			GUI.drawn.Clear();
			GUI.click = click;
			foreach (var b in Live())
				Call(b, "OnGUI");
			if (Application.asked != null)
			{
				Application.lastLoad = Application.asked;
				Application.asked = null;
				NewScene();
			}
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return GameObject.Live().OfType<MonoBehaviour>().Where(b => b.enabled);
		}

		/// <summary>
		/// A missing method is skipped silently, unlike Unity's SendMessage, which reports a
		/// missing receiver.
		/// </summary>
		internal static void Call(Component target, string message)
		{
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			try
			{
				method?.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body, frame = frame };
			if (Step(r))
				routines.Add(r);
		}

		static bool Step(Routine r)
		{
			try
			{
				if (!r.body.MoveNext())
					return false;
			}
			catch (System.Exception e)
			{
				Debug.LogError(e);
				return false;
			}
			r.wait = r.body.Current is WaitForSeconds w ? w.seconds : 0;
			return true;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get { return Host.frameTime * timeScale; } }
	}

	/// <summary>
	/// Kept in memory only; Unity writes prefs to disk.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static Dictionary<string, int> prefs = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return prefs.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			prefs[key] = value;
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		public static object lastLoad;
		public static string openedURL;
		internal static object asked;

		public static void LoadLevel(int index)
		{
			asked = index;
		}

		public static void LoadLevel(string name)
		{
			asked = name;
		}

		public static void LoadLevelAsync(string name)
		{
			asked = name;
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
		}
	}

	public static class Screen
	{
		public static int width = 1280, height = 720, sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum TouchPhase { Began, Moved }

	public struct Touch
	{
		public Vector2 position, deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		/// <summary>
		/// An unknown axis gives 0 here; Unity throws for an axis that is not set up.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			return axes.GetValueOrDefault(axisName);
		}
	}

	public class GUIStyle
	{
		public int fontSize;
	}

	public static class GUI
	{
		public class Drawn
		{
			public Rect rect;
			public string text;
			public Texture image;
		}

		public static List<Drawn> drawn = new List<Drawn>();
		internal static Vector2? click;

		public static void Box(Rect position, string text, GUIStyle style)
		{
			drawn.Add(new Drawn { rect = position, text = text });
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Box(position, text, style);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Box(position, text, style);
			return click.HasValue && position.Contains(click.Value);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add(new Drawn { rect = position, image = image });
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.Error.WriteLine(message);
		}

		public static void LogError(object message)
		{
			System.Console.Error.WriteLine(message);
		}

		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
