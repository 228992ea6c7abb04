/*
 * Bit flags for collider display options, where NoDepthTest is the only defined bit.
 */
using System;
using UnityEngine;

namespace ColliderView {
	[Flags]
	public enum Options : int
	{
		None = 0,
		NoDepthTest = 1,
	}

}
