// Stand-in for UnityEngine.Color: the Unity engine is not on these machines.
namespace UnityEngine
{
    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float a_R, float a_G, float a_B, float a_A)
        {
            this.r = a_R;
            this.g = a_G;
            this.b = a_B;
            this.a = a_A;
        }
    }
}
