// Stand-in for UnityEngine.Transform: the Unity engine is not on these machines.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An object's place in the hierarchy: its parent, its children and its local placement.
    /// </summary>
    public class Transform : Component
    {
        private readonly List<Transform> m_Children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        internal Transform Parent { get; private set; }

        internal List<Transform> Children
        {
            get { return this.m_Children; }
        }

        public void SetParent(Transform a_Parent)
        {
            if (this.Parent != null)
            {
                this.Parent.m_Children.Remove(this);
            }

            this.Parent = a_Parent;
            if (a_Parent != null)
            {
                a_Parent.m_Children.Add(this);
            }
        }

        /// <summary>
        /// Takes the place of the transform that this one replaces in the hierarchy.
        /// </summary>
        internal void TakeOver(Transform a_Old)
        {
            Transform oldParent = a_Old.Parent;
            a_Old.SetParent(null);
            this.SetParent(oldParent);

            foreach (Transform child in a_Old.m_Children.ToArray())
            {
                child.SetParent(this);
            }
        }
    }
}
