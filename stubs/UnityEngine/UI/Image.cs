// Stand-in for UnityEngine.UI.Image: Unity's UI is not on these machines, and nothing is drawn.
namespace UnityEngine.UI
{
    /// <summary>
    /// A UI picture: its sprite and its tint.
    /// </summary>
    public class Image : MonoBehaviour
    {
        public Color color { get; set; }
        public Sprite sprite { get; set; }
    }
}
