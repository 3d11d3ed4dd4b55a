// Stand-in for UnityEngine.Debug: the Unity engine is not on these machines, so logs go to the
// console.
namespace UnityEngine
{
    public static class Debug
    {
        public static void LogWarning(object a_Message)
        {
            System.Console.WriteLine("Warning: " + a_Message);
        }
    }
}
