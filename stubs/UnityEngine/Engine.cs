// Stand-in for the Unity engine's player loop, which is not on these machines: it runs frames
// and unloads the scene.
namespace UnityEngine
{
    /// <summary>
    /// Runs the scene as the engine does: one call, one frame.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Runs one frame of a_DeltaTime seconds: Start on each running behaviour that has not
        /// started, then Update on each running behaviour. A behaviour runs while it is enabled and
        /// its object active in the hierarchy; one added during the frame first runs in the next.
        /// </summary>
        public static void RunFrame(float a_DeltaTime)
        {
            Time.deltaTime = a_DeltaTime;
            System.Collections.Generic.List<MonoBehaviour> behaviours = GameObject.SceneBehaviours();

            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.m_IsStarted && IsRunning(behaviour))
                {
                    behaviour.m_IsStarted = true;
                    behaviour.SendMessageByName("Start");
                }
            }

            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.m_IsStarted && IsRunning(behaviour))
                {
                    behaviour.SendMessageByName("Update");
                }
            }
        }

        /// <summary>
        /// Destroys every object, as loading a new, empty scene does.
        /// </summary>
        public static void LoadEmptyScene()
        {
            foreach (GameObject sceneObject in GameObject.SceneObjects())
            {
                if (sceneObject.transform.Parent == null)
                {
                    Object.Destroy(sceneObject);
                }
            }
        }

        private static bool IsRunning(MonoBehaviour a_Behaviour)
        {
            return a_Behaviour.enabled && a_Behaviour.gameObject.activeInHierarchy;
        }
    }
}
