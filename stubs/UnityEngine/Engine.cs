// Stand-in for the Unity engine's player loop (not part of Unity's API): the scene table, the frame
// (Awake/Start, Update, coroutines, LateUpdate, OnGUI, end-of-frame Destroy and scene load), the console log,
// the IMGUI record of the last frame and the clicks and typed text the host queues.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	/// <summary>One thing IMGUI drew in the last frame; Depth is the window nesting.</summary>
	public class GuiItem
	{
		public string Kind;
		public string Text;
		public Rect Position;
		public int Depth;
	}

	public static class Engine
	{
		public static string SceneName;
		public static bool QuitRequested;
		public static readonly List<string> Log = new List<string>();
		public static List<GuiItem> Drawn = new List<GuiItem>();

		/// <summary>Builds each scene by name: creates its objects and wires their fields.</summary>
		static Dictionary<string, Action> scenes;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly HashSet<Behaviour> started = new HashSet<Behaviour>();
		static string pendingScene;
		static readonly List<(Behaviour owner, System.Collections.IEnumerator routine, float until)> coroutines = new List<(Behaviour, System.Collections.IEnumerator, float)>();
		internal static float time;
		internal static bool inOnGUI;
		internal static int depth;
		internal static string click, typed;

		/// <summary>Boots the engine afresh and builds the first scene.</summary>
		public static void Start(Dictionary<string, Action> scenes, string first)
		{
			Engine.scenes = scenes;
			objects.Clear(); pendingDestroy.Clear(); started.Clear(); coroutines.Clear(); Log.Clear(); Drawn = new List<GuiItem>();
			QuitRequested = false; pendingScene = null; time = 0; click = typed = null;
			Input.Reset();
			Build(first);
		}

		/// <summary>Queues a click on the button or grid option with this text (or texture name).</summary>
		public static void QueueClick(string text) { click = Fold(text); }
		/// <summary>Queues text for the next GUI.TextField.</summary>
		public static void QueueTyping(string text) { typed = text; }
		/// <summary>The click the last frame left unconsumed, if any (then cleared).</summary>
		public static string TakeUnusedClick() { var c = click; click = null; typed = null; return c; }

		public static string Fold(string text) { return Regex.Replace(text ?? "", @"\s+", " ").Trim(); }

		/// <summary>Every object of the scene, active or not.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects; } }

		/// <summary>Runs one frame; returns true when it loaded another scene.</summary>
		public static bool RunFrame()
		{
			var fresh = Active().SelectMany(o => o.components.OfType<Behaviour>()).Where(b => !started.Contains(b)).ToList();
			foreach (var b in fresh) started.Add(b);
			foreach (var b in fresh) Call(b, "Awake");
			foreach (var b in fresh) Call(b, "Start");
			Broadcast("Update");
			coroutines.RemoveAll(c => c.owner == null);
			foreach (var c in coroutines.ToList())
				if (c.until - time < Time.deltaTime / 2) { coroutines.Remove(c); Resume(c.owner, c.routine); }
			Broadcast("LateUpdate");
			Drawn = new List<GuiItem>();
			inOnGUI = true;
			try { Broadcast("OnGUI"); } finally { inOnGUI = false; depth = 0; }
			time += Time.deltaTime;
			foreach (var o in pendingDestroy.ToList()) Kill(o);
			pendingDestroy.Clear();
			if (pendingScene == null) return false;
			var name = pendingScene;
			pendingScene = null;
			if (!scenes.ContainsKey(name))
			{
				Log.Add("Scene '" + name + "' couldn't be loaded: it is not in the scene table");
				return false;
			}
			foreach (var o in objects.ToList()) Kill(o);
			Build(name);
			return true;
		}

		/// <summary>Sends a message to every enabled behaviour of an active object, as the engine does.</summary>
		public static void Send(GameObject target, string message, params object[] args)
		{
			if (target == null || !target.activeSelf) return;
			foreach (var b in target.components.OfType<Behaviour>().ToList())
				if (b.enabled) Call(b, message, args);
		}

		static void Build(string name)
		{
			SceneName = name;
			scenes[name]();
		}

		static IEnumerable<GameObject> Active() { return objects.Where(o => o.activeSelf).ToList(); }

		static void Broadcast(string message)
		{
			foreach (var b in Active().SelectMany(o => o.components.OfType<Behaviour>()).ToList())
				if (b.enabled && started.Contains(b) && b.gameObject.activeSelf) Call(b, message);
		}

		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		static void Call(Behaviour b, string message, params object[] args)
		{
			var key = (b.GetType(), message);
			if (!methods.TryGetValue(key, out var m))
				methods[key] = m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try { m.Invoke(b, m.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e)
			{
				Log.Add(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}

		/// <summary>Runs a coroutine to its next yield and keeps it until the time it waits for.</summary>
		internal static void Resume(Behaviour owner, System.Collections.IEnumerator routine)
		{
			try { if (!routine.MoveNext()) return; }
			catch (Exception e) { Log.Add(e.GetType().Name + ": " + e.Message); return; }
			var wait = routine.Current as WaitForSeconds;
			coroutines.Add((owner, routine, time + (wait == null ? 0 : wait.seconds)));
		}

		internal static void Destroy(Object o) { if (o != null && !pendingDestroy.Contains(o)) pendingDestroy.Add(o); }

		static void Kill(Object o)
		{
			o.destroyed = true;
			if (o is GameObject go)
			{
				objects.Remove(go);
				foreach (var c in go.components)
				{
					c.destroyed = true;
					if (c is Behaviour b) started.Remove(b);
				}
			}
			else if (o is Component c)
				c.gameObject.components.Remove(c);
		}

		internal static void LoadScene(string name) { pendingScene = name; }

		internal static void CheckGui()
		{
			if (!inOnGUI) throw new ArgumentException("You can only call GUI functions from inside OnGUI.");
		}

		internal static void Record(string kind, string text, Rect position)
		{
			CheckGui();
			Drawn.Add(new GuiItem { Kind = kind, Text = Fold(text), Position = position, Depth = depth });
		}

		/// <summary>True once, for the first control whose text is the queued click.</summary>
		internal static bool Clicked(string text)
		{
			if (click == null || click != Fold(text)) return false;
			click = null;
			return true;
		}
	}
}
