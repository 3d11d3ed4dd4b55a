// Stand-in for UnityEngine.Texture2D: the Unity engine is not on these machines; the type is only
// named by the Technology contracts.
namespace UnityEngine
{
    public class Texture2D : Object
    {
    }
}
