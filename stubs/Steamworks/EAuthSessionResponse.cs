// Stand-in for Steamworks.NET's EAuthSessionResponse, which is not served here: a 4-byte enum, as
// the callback layouts need.
namespace Steamworks
{
    public enum EAuthSessionResponse : int
    {
    }
}
