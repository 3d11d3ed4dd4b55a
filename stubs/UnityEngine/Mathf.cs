// Stand-in for UnityEngine.Mathf: the Unity engine is not on these machines.
namespace UnityEngine
{
    public static class Mathf
    {
        public static int CeilToInt(float a_Value)
        {
            return (int)System.Math.Ceiling(a_Value);
        }

        public static float Min(float a_First, float a_Second)
        {
            return System.Math.Min(a_First, a_Second);
        }

        public static float Lerp(float a_From, float a_To, float a_T)
        {
            return a_From + (a_To - a_From) * a_T;
        }
    }
}
