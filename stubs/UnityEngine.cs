// Stand-in for the Unity engine: only what src/ and the start call; the scene is one list.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;

    /// <summary>
    /// Gives an empty object named after the original with "(Clone)" and ignores the rotation,
    /// unlike Unity, which copies the original's components and applies the rotation.
    /// </summary>
    public static GameObject Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        GameObject copy = new GameObject(original.name + "(Clone)");
        copy.transform.position = position;
        return copy;
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public Transform transform;
    public bool activeSelf = true;
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
    public void SetActive(bool value) => activeSelf = value;

    public void SendMessage(string methodName)
    {
        foreach (Component component in components)
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    /// <summary>
    /// Only a two-part "parent/child" path is matched, and inactive objects are found too, unlike
    /// Unity, which also takes a plain name and returns only active objects.
    /// </summary>
    public static GameObject Find(string path)
    {
        string[] names = path.Split('/');
        return scene.Find(g => g.name == names[1] && g.transform.parent?.gameObject.name == names[0]);
    }
}

public class Transform : Component
{
    public Vector3 position;
    public Transform parent;
    List<Transform> children = new();

    public void SetParent(Transform newParent)
    {
        parent = newParent;
        newParent.children.Add(this);
    }

    public Transform GetChild(int index) => children[index];
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public override string ToString() => $"({x}, {y}, {z})";
}

public struct Quaternion
{
    public static Quaternion identity;
}

public static class Random
{
    static System.Random random = new();

    // max is left out; the bounds are swapped when min is the greater.
    public static int Range(int min, int max) => min > max ? random.Next(max, min) : random.Next(min, max);
}

public static class PlayerPrefs
{
    static Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
    public static void DeleteAll() => ints.Clear();
}

public class Animation : Component
{
    public List<string> playing = new();
    public void Play(string clip) { playing.Clear(); Blend(clip); }
    public void Blend(string clip) => playing.Add(clip);
}
