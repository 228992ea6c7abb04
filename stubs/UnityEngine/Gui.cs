// Stand-in for the Unity engine's immediate-mode GUI (GUI, GUILayout, GUIStyle, GUISkin): each call
// records what it draws for the host to print, and buttons, grids and text fields answer the click or
// typed text the host queued. Calls outside OnGUI throw, as in the engine.
using System.Linq;

namespace UnityEngine
{
	public class GUIStyle
	{
		public Font font;
		public int fontSize;
	}

	public class GUISkin
	{
		public Font font;
		public GUIStyle label = new GUIStyle();
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly GUISkin defaultSkin = new GUISkin();
		public static GUISkin skin { get { return defaultSkin; } }

		static string NameOf(Texture image) { return image == null ? "(none)" : image.name; }

		public static bool Button(Rect position, string text)
		{
			Engine.Record("button", text, position);
			return Engine.Clicked(text);
		}

		public static bool Button(Rect position, Texture image)
		{
			Engine.Record("button", NameOf(image), position);
			return Engine.Clicked(NameOf(image));
		}

		public static void Label(Rect position, string text) { Engine.Record("label", text, position); }

		public static void Label(Rect position, Texture image) { Engine.Record("label", "<" + NameOf(image) + ">", position); }

		public static void DrawTexture(Rect position, Texture image) { Engine.Record("texture", NameOf(image), position); }

		/// <summary>Draws the window and calls its function at once.</summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Engine.Record("window", text, clientRect);
			Engine.depth++;
			try { func(id); } finally { Engine.depth--; }
			return clientRect;
		}

		/// <summary>The index of the clicked option, else the one passed in.</summary>
		public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount)
		{
			Engine.Record("grid", string.Join(" | ", texts.Select((t, i) => i == selected ? "*" + t : t)), position);
			for (int i = 0; i < texts.Length; i++)
				if (Engine.Clicked(texts[i])) return i;
			return selected;
		}

		/// <summary>The queued typed text, if any, else the text passed in.</summary>
		public static string TextField(Rect position, string text)
		{
			Engine.CheckGui();
			if (Engine.typed != null)
			{
				text = Engine.typed;
				Engine.typed = null;
			}
			Engine.Record("field", text, position);
			return text;
		}

		public static void DragWindow(Rect position) { Engine.CheckGui(); }
	}

	public static class GUILayout
	{
		public static void Space(float pixels) { Engine.CheckGui(); }
	}
}
