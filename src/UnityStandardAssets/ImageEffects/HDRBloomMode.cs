/*
 * Declares three HDR bloom settings, marked Obsolete so any use is flagged as deprecated.
 */
using System;

namespace UnityStandardAssets.ImageEffects {
    [Obsolete("This enum will be removed in a future release.")]
    public enum HDRBloomMode {
        Auto,
        On,
        Off
    }
}
