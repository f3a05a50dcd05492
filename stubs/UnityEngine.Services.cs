// Stand-in for the Unity engine's services (UnityEngine): time, input, saved prefs, levels, the device
// model, the screen, the log, gizmos and the immediate-mode GUI. Nothing is drawn: the GUI records
// what each OnGUI draws (Host.drawn) and the log keeps each line it prints (Host.log).
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		internal static float unscaledDeltaTime;
		internal static double time;

		/// <summary>The frame's seconds, scaled by timeScale.</summary>
		public static float deltaTime
		{
			get { return unscaledDeltaTime * timeScale; }
		}
	}

	public enum KeyCode
	{
		A,
		D,
		S,
		Y,
		Escape,
		JoystickButton1
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>What the host queued for this frame: keys are held and pressed down for it.</summary>
	public static class Input
	{
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		public static Touch[] touches { get; internal set; } = new Touch[0];

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out float v) ? v : 0;
		}
	}

	/// <summary>Saved values, kept in memory for the life of the process.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int v) ? v : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void Save()
		{
		}
	}

	public static class Application
	{
		public static bool isPlaying { get; internal set; } = true;
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; } = "";
		internal static bool loading;

		/// <summary>Records the level at once; the scene is cleared when the frame ends.</summary>
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			loadedLevel = Host.scenes.IndexOf(name);
			loading = true;
			Debug.Log("LoadLevel " + name);
		}

		public static void LoadLevel(int index)
		{
			LoadLevel(index >= 0 && index < Host.scenes.Count ? Host.scenes[index] : index.ToString());
		}

		public static void Quit()
		{
			Debug.Log("Quit");
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	/// <summary>The model of the device the game runs on, which the host sets.</summary>
	public static class SystemInfo
	{
		public static string deviceModel { get; internal set; } = "";
	}

	public static class Screen
	{
		public static int width { get; } = 1920;
		public static int height { get; } = 1080;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.log.Add("" + message);
			Console.WriteLine(message);
		}

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
			Log("DrawLine " + start + " " + end + " " + color);
		}
	}

	public static class Gizmos
	{
		public static Color color = Color.white;

		public static void DrawWireSphere(Vector3 center, float radius)
		{
			Debug.Log("DrawWireSphere " + center + " " + radius + " " + color);
		}
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle();
	}

	/// <summary>One thing an OnGUI drew: its kind, place, text (or texture), style, colour and matrix.</summary>
	public class Drawn
	{
		public string kind, text;
		public Rect rect;
		public GUIStyle style;
		public Color color;
		public Matrix4x4 matrix;
	}

	public static class GUI
	{
		static readonly GUISkin defaultSkin = new GUISkin();
		static GUISkin current = defaultSkin;
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		/// <summary>Setting null brings back the default skin, as in Unity.</summary>
		public static GUISkin skin
		{
			get { return current; }
			set { current = value ?? defaultSkin; }
		}

		internal static void Reset()
		{
			skin = null;
			color = Color.white;
			matrix = Matrix4x4.identity;
		}

		static void Draw(string kind, Rect position, string text, GUIStyle style = null)
		{
			Host.drawn.Add(new Drawn { kind = kind, rect = position, text = text, style = style, color = color, matrix = matrix });
		}

		/// <summary>True for a click that the host queued inside the button; each click is used once.</summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Draw("Button", position, text, style);
			int hit = Host.clicks.FindIndex(position.Contains);
			if (hit < 0) return false;
			Host.clicks.RemoveAt(hit);
			return true;
		}

		public static void Label(Rect position, string text)
		{
			Draw("Label", position, text);
		}

		public static void Label(Rect position, Texture2D image)
		{
			Draw("Label", position, image == null ? null : image.name);
		}

		public static void Box(Rect position, string text)
		{
			Draw("Box", position, text);
		}

		public static void DrawTexture(Rect position, Texture2D image)
		{
			Draw("Texture", position, image == null ? null : image.name);
		}

		public static void BeginGroup(Rect position)
		{
			Draw("Group", position, null);
		}

		public static void EndGroup()
		{
		}
	}

	public static class GUIUtility
	{
		/// <summary>Turns the GUI matrix by angle degrees (clockwise on screen) about the pivot.</summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			var p = new System.Numerics.Vector3(pivotPoint.x, pivotPoint.y, 0);
			var turn = System.Numerics.Matrix4x4.CreateTranslation(-p) * System.Numerics.Matrix4x4.CreateRotationZ(angle * Mathf.Deg2Rad) * System.Numerics.Matrix4x4.CreateTranslation(p);
			GUI.matrix = new Matrix4x4 { m = turn } * GUI.matrix;
		}
	}
}
