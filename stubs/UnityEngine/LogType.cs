// Stand-in for UnityEngine.LogType: the Unity engine is not on these machines.
namespace UnityEngine
{
    /// <summary>
    /// The kinds of log message, numbered as Unity numbers them (Error is 0).
    /// </summary>
    public enum LogType
    {
        Error,
        Assert,
        Warning,
        Log,
        Exception
    }
}
