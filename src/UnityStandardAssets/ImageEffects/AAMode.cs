/*
 * Declares seven anti-aliasing mode names, marked Obsolete so any use is flagged as deprecated.
 */
using System;

namespace UnityStandardAssets.ImageEffects
{
	[Obsolete("This enum will be removed in a future release")]
	public enum AAMode
	{
		FXAA2,
		FXAA3Console,
		FXAA1PresetA,
		FXAA1PresetB,
		NFAA,
		SSAA,
		DLAA
	}
}
