// Stand-in for Steamworks.NET's CSteamID, which is not served here: the 64-bit id alone, 8 bytes,
// as the callback layouts need.
namespace Steamworks
{
    public struct CSteamID
    {
        public ulong m_SteamID;
    }
}
