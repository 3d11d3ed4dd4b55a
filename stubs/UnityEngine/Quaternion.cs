// Stand-in for UnityEngine.Quaternion: the Unity engine is not on these machines.
namespace UnityEngine
{
    public struct Quaternion
    {
        /// <summary>
        /// No rotation; nothing here rotates, so the stand-in holds no components.
        /// </summary>
        public static Quaternion identity
        {
            get { return new Quaternion(); }
        }
    }
}
