// Stand-in for UnityEngine.Random: the Unity engine is not on these machines.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random s_Random = new System.Random();

        /// <summary>
        /// An int from a_Min up to, but not including, a_Max.
        /// </summary>
        public static int Range(int a_Min, int a_Max)
        {
            return s_Random.Next(a_Min, a_Max);
        }
    }
}
