// Stand-in for the haptic device plug-in's native calls (PluginImport). There is no device here: the
// host sets the two stylus buttons and how deep the needle is; the effects the scripts send are kept
// and logged when started.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UnityEngine;

public static class PluginImport
{
	/// <summary>Host side: the stylus buttons and the needle's depth below the skin.</summary>
	public static bool button1, button2;
	public static float depth;

	static float maximumPuncture = 1f;
	static readonly Dictionary<int, string> effects = new Dictionary<int, string>();

	public static bool GetButton1State() { return button1; }
	public static bool GetButton2State() { return button2; }

	public static bool GetPunctureState() { return depth > 0; }

	/// <summary>How far the needle went in, as a share of the maximum puncture length, at most 1.</summary>
	public static float GetPenetrationRatio() { return Math.Min(depth / maximumPuncture, 1f); }

	public static void SetMaximumPunctureLenght(float length) { maximumPuncture = length; }

	/// <summary>Reads the effect's type and vectors back from unmanaged memory and keeps it.</summary>
	public static void SetEffect(IntPtr type, int effectIndex, float gain, float magnitude, float duration, float frequency, IntPtr position, IntPtr direction)
	{
		effects[effectIndex] = Marshal.PtrToStringAnsi(type) + " gain " + gain + " magnitude " + magnitude + " duration " + duration
			+ " frequency " + frequency + " position " + ReadFloat3(position) + " direction " + ReadFloat3(direction);
	}

	public static void StartEffect(int effectIndex)
	{
		if (effects.TryGetValue(effectIndex, out var effect)) Debug.Log("Haptic effect " + effectIndex + " running: " + effect);
	}

	static Vector3 ReadFloat3(IntPtr pointer)
	{
		var v = new float[3];
		Marshal.Copy(pointer, v, 0, 3);
		return new Vector3(v[0], v[1], v[2]);
	}
}
