// Stand-in for UnityEngine.Sprite: the Unity engine is not on these machines, and a sprite here
// holds no picture, only its name.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
