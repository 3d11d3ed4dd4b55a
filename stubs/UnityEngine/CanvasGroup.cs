// Stand-in for UnityEngine.CanvasGroup: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// The opacity of an object and its children.
    /// </summary>
    public class CanvasGroup : Component
    {
        public float alpha { get; set; } = 1.0f;
    }
}
