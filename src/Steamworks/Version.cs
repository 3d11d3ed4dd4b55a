/*
 * Public constants that name the wrapper, SDK and native library versions, plus two native library
 * size values.
 */
using System;

namespace Steamworks {
	public static class Version {
		public const string SteamworksNETVersion = "8.0.0";
		public const string SteamworksSDKVersion = "1.35";
		public const string SteamAPIDLLVersion = "03.03.47.38";
		public const int SteamAPIDLLSize = 187472;
		public const int SteamAPI64DLLSize = 204880;
	}
}
