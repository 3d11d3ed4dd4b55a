#pragma warning disable 1591

namespace Steamworks {
	/// <summary>
	/// Offsets are set by hand so the CSteamID sits at byte 12, right after the 4-byte result.
	/// Sequential layout with Pack = 8 would pad it out to byte 16.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 8)]
	[CallbackIdentity(1101)]
	public struct UserStatsReceived_t {
		/// <summary>
		/// Keep this equal to the CallbackIdentity attribute value above.
		/// </summary>
		public const int k_iCallback = 1101;
		[System.Runtime.InteropServices.FieldOffset(0)]
		public ulong m_nGameID; // Game these stats are for
		[System.Runtime.InteropServices.FieldOffset(8)]
		public EResult m_eResult; // Success / error fetching the stats
		[System.Runtime.InteropServices.FieldOffset(12)]
		public CSteamID m_steamIDUser; // The user for whom the stats are retrieved for
	};

	/// <summary>
	/// Sequential layout puts the 4-byte result at offset 8, after the 8-byte game id.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[CallbackIdentity(1102)]
	public struct UserStatsStored_t {
		public const int k_iCallback = 1102;
		public ulong m_nGameID; // Game these stats are for
		public EResult m_eResult; // success / error
	};

	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
	[CallbackIdentity(1108)]
	public struct UserStatsUnloaded_t {
		public const int k_iCallback = 1108;
		public CSteamID m_steamIDUser; // User who unloaded
	};
}
