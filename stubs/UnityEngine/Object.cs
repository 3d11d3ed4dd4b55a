// Stand-in for UnityEngine.Object: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine stand-in holds: a name, and Destroy.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Destroys a GameObject with its children and components, calling OnDestroy on each
        /// behaviour that woke.
        /// </summary>
        public static void Destroy(Object a_Object)
        {
            ((GameObject)a_Object).DestroyAll();
        }
    }
}
