// Stand-in for UnityEngine.Application: the Unity engine is not on these machines.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>
        /// True: scripts only run on this stand-in while it plays them.
        /// </summary>
        public static bool isPlaying
        {
            get { return true; }
        }
    }
}
