// Stand-in for UnityEngine.MonoBehaviour: the Unity engine is not on these machines.
using System;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// A script. The engine stand-in calls its messages (Awake, Start, Update, OnDestroy) by name,
    /// private ones included, as Unity does.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool m_IsAwake;
        internal bool m_IsStarted;

        internal void SendMessageByName(string a_Message)
        {
            for (Type type = this.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(a_Message,
                                                   BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                                                   null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }

        internal void Wake()
        {
            if (!this.m_IsAwake)
            {
                this.m_IsAwake = true;
                this.SendMessageByName("Awake");
            }
        }
    }
}
