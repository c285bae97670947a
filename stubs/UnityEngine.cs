// Stand-in for the Unity engine, which can't run here, and its part as the host (Engine).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);

public struct Quaternion
{
}

public enum KeyCode
{
    P
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
    public string tag;

    public void Translate(float x, float y, float z) => position = new Vector3(position.x + x, position.y + y, position.z + z);
}

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    public bool activeSelf = true;
    public Transform transform = new();
    public List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.FirstOrDefault(o => o.activeSelf && o.name == name);

    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new()
    {
        components.Add(new T { gameObject = this });
        return (T)components.Last();
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
}

public class Component
{
    public GameObject gameObject;
    public bool enabled = true;

    public Transform transform => gameObject.transform;

    internal Component Copy() => (Component)MemberwiseClone();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Removes the object from the scene at once, whereas Unity defers destruction to the end of
    /// the current frame. Frame's snapshot list still runs the object's components for the rest of
    /// that frame.
    /// </summary>
    public static void Destroy(GameObject gameObject) => GameObject.scene.Remove(gameObject);

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.name);
        copy.transform = new() { position = position, rotation = rotation, tag = original.transform.tag };
        copy.components = original.components.Select(c => c.Copy()).ToList();
        copy.components.ForEach(c => c.gameObject = copy);
        return copy;
    }
}

public record Collision(GameObject gameObject)
{
    public Transform transform => gameObject.transform;
}

public class AudioSource : Component
{
    public bool isPlaying;

    /// <summary>
    /// Only sets the flag and prints a line, with no clip played, unlike Unity's AudioSource.Play.
    /// </summary>
    public void Play()
    {
        isPlaying = true;
        Console.WriteLine($"{gameObject.name} plays music");
    }
}

public static class Time
{
    public static float deltaTime;
    public static float timeScale = 1f;
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    public static KeyCode? keyDown;

    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);

    public static bool GetKeyDown(KeyCode key) => keyDown == key;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class Engine
{
    static HashSet<Component> started = new();

    // Start on a script's first frame, then Update; Unity calls them by name.
    public static void Frame(float seconds)
    {
        Time.deltaTime = seconds * Time.timeScale;
        foreach (var component in GameObject.scene.Where(o => o.activeSelf).SelectMany(o => o.components).Where(c => c.enabled).ToList())
        {
            if (started.Add(component))
                Call(component, "Start");
            Call(component, "Update");
        }
        Input.keyDown = null;
    }

    public static void Collide(GameObject a, GameObject b)
    {
        foreach (var component in a.components.Concat(b.components).ToList())
            Call(component, "OnCollisionEnter", new Collision(component.gameObject == a ? b : a));
    }

    static void Call(Component component, string method, params object[] arguments) =>
        component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, arguments);
}
