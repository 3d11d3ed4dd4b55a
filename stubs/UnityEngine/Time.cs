// Stand-in for UnityEngine.Time: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// The length of the frame that runs, set by Engine.RunFrame.
    /// </summary>
    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }
}
