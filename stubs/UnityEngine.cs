// Stand-in for the Unity engine: just what the scripts and the example call.
namespace UnityEngine;

public class Object
{
    public string name;
    public bool destroyed;

    /// <summary>
    /// Copies only the name and parent, while Unity clones the components too.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Transform parent) => new() { name = original.name, transform = new() { parent = parent } };
    /// <summary>
    /// Only sets a flag, while in Unity a destroyed object then equals null.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;
}

public class GameObject : Object
{
    public string tag;
    public Transform transform = new();
    private List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component : Object
{
    public GameObject gameObject;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class AudioClip : Object { }
public class Transform { public Transform parent; }
public struct Vector3 { }

public class AudioSource
{
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"Playing {clip.name}");
}

public static class Resources
{
    public static T Load<T>(string path) where T : Object, new() => File.Exists($"src/Resources/{path}.wav") ? new() { name = path } : null;
}
