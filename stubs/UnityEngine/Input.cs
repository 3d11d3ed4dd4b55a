// Stand-in for UnityEngine.Input, the mouse and the controller: the Unity engine is not on these
// machines, so a run sets what the devices would report.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The mouse position and the controller axes, as a run sets them.
    /// </summary>
    public static class Input
    {
        private static readonly Dictionary<string, float> s_Axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; set; }

        /// <summary>
        /// The axis' value, 0 until a run sets it.
        /// </summary>
        public static float GetAxisRaw(string a_AxisName)
        {
            float value;
            return s_Axes.TryGetValue(a_AxisName, out value) ? value : 0.0f;
        }

        public static void SetAxisRaw(string a_AxisName, float a_Value)
        {
            s_Axes[a_AxisName] = a_Value;
        }
    }
}
