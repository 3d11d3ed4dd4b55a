// Stand-in for UnityEngine.SerializeField: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// Marks a private or protected field that the inspector shows and saves.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class SerializeField : System.Attribute
    {
    }
}
