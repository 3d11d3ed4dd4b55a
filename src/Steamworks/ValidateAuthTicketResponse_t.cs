#pragma warning disable 1591

namespace Steamworks {
	/// <summary>
	/// Pack = 4, unlike the Pack = 8 structs, so the owner id lands at offset 12 (8 + 4), not 16.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
	[CallbackIdentity(143)]
	public struct ValidateAuthTicketResponse_t {
		public const int k_iCallback = 143;
		public CSteamID m_SteamID; // SteamID that this response is for
		public EAuthSessionResponse m_eAuthSessionResponse;
		public CSteamID m_OwnerSteamID; // The real owner of this game package, differs from SteamID that owns it only in limited sharing scenarios
	}
}
