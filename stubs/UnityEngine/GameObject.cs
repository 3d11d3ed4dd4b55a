// Stand-in for UnityEngine.GameObject: the Unity engine is not on these machines.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An object of the scene: its components, its transform and whether it is active. Every
    /// object made stays in the scene until destroyed.
    /// </summary>
    public class GameObject : Object
    {
        private static readonly List<GameObject> s_SceneObjects = new List<GameObject>();

        private readonly List<Component> m_Components = new List<Component>();

        public GameObject(string a_Name)
        {
            this.name = a_Name;
            this.activeSelf = true;
            this.transform = new Transform();
            this.transform.gameObject = this;
            this.m_Components.Add(this.transform);
            s_SceneObjects.Add(this);
        }

        public bool activeSelf { get; private set; }

        /// <summary>
        /// False under an inactive parent, whatever activeSelf says.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return this.activeSelf && (this.transform.Parent == null || this.transform.Parent.gameObject.activeInHierarchy); }
        }

        public Transform transform { get; private set; }

        /// <summary>
        /// Activating an object wakes the behaviours that have not woken yet, on it and on the
        /// children that become active with it.
        /// </summary>
        public void SetActive(bool a_Value)
        {
            this.activeSelf = a_Value;
            if (this.activeInHierarchy)
            {
                this.WakeTree();
            }
        }

        /// <summary>
        /// Adds a component; a RectTransform becomes the object's transform. A behaviour added to an
        /// active object wakes at once.
        /// </summary>
        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;

            Transform newTransform = component as Transform;
            if (newTransform != null)
            {
                newTransform.TakeOver(this.transform);
                this.m_Components[this.m_Components.IndexOf(this.transform)] = newTransform;
                this.transform = newTransform;
            }
            else
            {
                this.m_Components.Add(component);
            }

            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && this.activeInHierarchy)
            {
                behaviour.Wake();
            }

            return component;
        }

        /// <summary>
        /// The first component of type T, or null when there is none.
        /// </summary>
        public T GetComponent<T>()
        {
            foreach (Component component in this.m_Components)
            {
                if (component is T)
                {
                    return (T)(object)component;
                }
            }

            return default(T);
        }

        /// <summary>
        /// The components of type T on this object and its descendants, skipping inactive objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            List<T> found = new List<T>();
            this.CollectInChildren(found);
            return found.ToArray();
        }

        private void CollectInChildren<T>(List<T> a_Found)
        {
            if (!this.activeInHierarchy)
            {
                return;
            }

            foreach (Component component in this.m_Components)
            {
                if (component is T)
                {
                    a_Found.Add((T)(object)component);
                }
            }

            foreach (Transform child in this.transform.Children)
            {
                child.gameObject.CollectInChildren(a_Found);
            }
        }

        private void WakeTree()
        {
            foreach (Component component in this.m_Components.ToArray())
            {
                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null)
                {
                    behaviour.Wake();
                }
            }

            foreach (Transform child in this.transform.Children.ToArray())
            {
                if (child.gameObject.activeSelf)
                {
                    child.gameObject.WakeTree();
                }
            }
        }

        internal void DestroyAll()
        {
            foreach (Transform child in this.transform.Children.ToArray())
            {
                child.gameObject.DestroyAll();
            }

            foreach (Component component in this.m_Components.ToArray())
            {
                this.m_Components.Remove(component);

                MonoBehaviour behaviour = component as MonoBehaviour;
                if (behaviour != null && behaviour.m_IsAwake)
                {
                    behaviour.SendMessageByName("OnDestroy");
                }
            }

            this.transform.SetParent(null);
            s_SceneObjects.Remove(this);
        }

        /// <summary>
        /// Every behaviour of the scene, in the order the objects and components were made.
        /// </summary>
        internal static List<MonoBehaviour> SceneBehaviours()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject sceneObject in s_SceneObjects.ToArray())
            {
                foreach (Component component in sceneObject.m_Components)
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if (behaviour != null)
                    {
                        behaviours.Add(behaviour);
                    }
                }
            }

            return behaviours;
        }

        internal static GameObject[] SceneObjects()
        {
            return s_SceneObjects.ToArray();
        }
    }
}
