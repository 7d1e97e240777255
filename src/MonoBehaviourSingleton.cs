using UnityEngine;

namespace TCG
{
    /// <summary>
    /// A MonoBehaviour of which the scene holds one; it registers itself in Awake and unregisters
    /// in OnDestroy.
    /// </summary>
    public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T>
    {
        public static T Instance { get; private set; }

        public static bool IsAvailable
        {
            get { return Instance != null; }
        }

        protected virtual void Awake()
        {
            Instance = (T)this;
        }

        protected virtual void OnDestroy()
        {
            if (Instance == this)
                Instance = null;
        }
    }
}
