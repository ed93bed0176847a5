using UnityEngine;

public class Singleton<T> where T : new()
{
    public static T Instance { get; } = new T();
}

/// <summary>
/// The component that the engine wakes last is the one that Instance gives.
/// </summary>
public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
{
    public static T Instance { get; private set; }

    protected virtual void Awake()
    {
        Instance = (T)this;
    }
}
