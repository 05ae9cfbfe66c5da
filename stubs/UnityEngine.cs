// Stand-in for the Unity engine: only what AdsManager uses.
using System.Reflection;

namespace UnityEngine;

public class GameObject {
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var script = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        return script;
    }
}

public class MonoBehaviour {
    public GameObject gameObject;

    public static void Destroy(GameObject obj) => System.Console.WriteLine("GameObject destroyed");

    // No scene is ever unloaded here.
    public static void DontDestroyOnLoad(GameObject obj) { }

    public static void print(object message) => System.Console.WriteLine(message);
}
