// Stand-in for the haptic device plug-in's ConverterClass: copies managed values to unmanaged memory
// for the plug-in's calls.
using System;
using System.Runtime.InteropServices;
using System.Text;

public static class ConverterClass
{
	/// <summary>The string as NUL-ended bytes.</summary>
	public static IntPtr ConvertStringToByteToIntPtr(string text)
	{
		var bytes = Encoding.ASCII.GetBytes(text + "\0");
		var pointer = Marshal.AllocHGlobal(bytes.Length);
		Marshal.Copy(bytes, 0, pointer, bytes.Length);
		return pointer;
	}

	/// <summary>The first three floats.</summary>
	public static IntPtr ConvertFloat3ToIntPtr(float[] values)
	{
		var pointer = Marshal.AllocHGlobal(3 * sizeof(float));
		Marshal.Copy(values, 0, pointer, 3);
		return pointer;
	}
}
