// Stand-in for UnityEngine.Behaviour: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// A component that can be switched off; a disabled behaviour gets no Update.
    /// </summary>
    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }
}
