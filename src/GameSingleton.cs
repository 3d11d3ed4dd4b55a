using UnityEngine;

/// <summary>
/// A behaviour that the scene holds once: Instance is the live one, set when it wakes.
/// </summary>
public class GameSingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = this as T;
    }
}
