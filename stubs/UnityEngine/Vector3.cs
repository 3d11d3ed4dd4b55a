// Stand-in for UnityEngine.Vector3: the Unity engine is not on these machines.
namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float a_X, float a_Y, float a_Z)
        {
            this.x = a_X;
            this.y = a_Y;
            this.z = a_Z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0.0f, 0.0f, 0.0f); }
        }

        public static Vector3 one
        {
            get { return new Vector3(1.0f, 1.0f, 1.0f); }
        }

        /// <summary>
        /// Exact component comparison in this stub, unlike Unity, where == also counts nearly equal
        /// vectors as equal.
        /// </summary>
        public static bool operator ==(Vector3 a_First, Vector3 a_Second)
        {
            return a_First.x == a_Second.x && a_First.y == a_Second.y && a_First.z == a_Second.z;
        }

        public static bool operator !=(Vector3 a_First, Vector3 a_Second)
        {
            return !(a_First == a_Second);
        }

        public override bool Equals(object a_Other)
        {
            return a_Other is Vector3 && this == (Vector3)a_Other;
        }

        public override int GetHashCode()
        {
            return System.HashCode.Combine(this.x, this.y, this.z);
        }
    }
}
