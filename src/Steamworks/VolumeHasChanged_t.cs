/*
 * Native callback payload with id 4002, laid out sequentially with 8-byte packing, holding the new
 * volume as one float.
 */
#pragma warning disable 1591

namespace Steamworks {
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[CallbackIdentity(4002)]
	public struct VolumeHasChanged_t {
		public const int k_iCallback = 4002;
		public float m_flNewVolume;
	}
}
