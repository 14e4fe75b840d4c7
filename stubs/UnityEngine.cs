// Stand-in for the Unity engine: only what src/ and the start call. Messages reach the scripts'
// own methods by name.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
    public bool destroyed;
    /// <summary>
    /// Only raises a flag; Unity removes the object after the current frame.
    /// </summary>
    public static void Destroy(Object obj) => obj.destroyed = true;

    // No scenes load here.
    public static void DontDestroyOnLoad(Object obj) { }
}

public class GameObject : Object
{
    public string tag;
    internal List<Component> components = new();

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        component.Send("Awake");
        return component;
    }

    // A destroyed object gets no more messages.
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in components.TakeWhile(c => !destroyed))
        {
            component.Send(methodName, args);
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => gameObject.tag == tag;

    /// <summary>
    /// Missing methods are skipped silently; Unity's SendMessage logs an error when no component
    /// receives it.
    /// </summary>
    internal void Send(string methodName, params object[] args) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component { }
public class Collider : Component { }

public class Rigidbody : Component
{
    public Vector3 position;
    /// <summary>
    /// Sets the position at once; Unity applies it at the next physics step.
    /// </summary>
    public void MovePosition(Vector3 position) => this.position = position;
}

public class AudioClip : Object { }

public class AudioSource : Component
{
    public AudioClip clip;
    // Stands in for the speaker.
    public void Play() => Debug.Log("Playing " + clip?.name);
}

public class ScriptableObject : Object { }
public class Texture2D : Object { }
public class SerializeField : Attribute { }

public struct Vector2
{
    public float x, y;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator *(float d, Vector3 a) => new(d * a.x, d * a.y, d * a.z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Time
{
    public static float deltaTime;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Application
{
    public static bool hasQuit;
    public static void Quit() => hasQuit = true;
}
