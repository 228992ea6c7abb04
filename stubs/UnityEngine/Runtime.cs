// Stand-in for the Unity engine's runtime services: Screen, Time, Input, Cursor, Application, Debug,
// SceneManager and the UI Toggle and InputField. Input is set by the host. Only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class Time
	{
		/// <summary>Fixed: every frame lasts 0.02 s.</summary>
		public static float deltaTime { get { return 0.02f; } }
		public static float timeScale = 1;
	}

	public static class Input
	{
		static readonly bool[] buttons = new bool[3];
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		/// <summary>Pixels from the bottom left of the screen.</summary>
		public static Vector3 mousePosition;

		public static bool GetMouseButton(int button) { return buttons[button]; }
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var v) ? v : 0; }

		/// <summary>Host side: hold or release a mouse button.</summary>
		public static void SetMouseButton(int button, bool held) { buttons[button] = held; }
		/// <summary>Host side: the value an axis reads.</summary>
		public static void SetAxis(string axisName, float value) { axes[axisName] = value; }

		internal static void Reset()
		{
			mousePosition = new Vector3();
			System.Array.Clear(buttons);
			axes.Clear();
		}
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	public static class Application
	{
		/// <summary>Loads the scene at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.LoadScene(name); }
		public static void Quit() { Engine.QuitRequested = true; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log.Add(message == null ? "Null" : message.ToString()); }
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Loads the scene at the end of the frame.</summary>
		public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }
	}
}

namespace UnityEngine.UI
{
	public class Toggle : Behaviour
	{
		public bool isOn;
	}

	public class InputField : Behaviour
	{
		public string text = string.Empty;
	}
}
