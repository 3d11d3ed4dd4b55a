// Stand-in for UnityEngine.RectTransform: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// The transform of a UI object; adding one makes it the object's transform.
    /// </summary>
    public class RectTransform : Transform
    {
    }
}
