// Stand-in for the Unity engine: only what the scripts and example/Scene.cs call.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.MathF;

namespace UnityEngine;

public class Texture { }
public class Material { public Texture mainTexture; }

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Animator : Component { }
public class Renderer : Component { public Material material = new(); }
public class Camera : Component { public static Camera main; }

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
    // Unity turns about z, then x, then y, in the object's own frame.
    public void Rotate(Vector3 eulers)
    {
        eulers *= PI / 180;
        rotation *= Quaternion.CreateFromYawPitchRoll(eulers.Y, eulers.X, eulers.Z);
    }
}

public class GameObject
{
    public static List<GameObject> all = new();
    public Transform transform = new();
    public bool activeSelf = true;
    List<Component> components = new();

    public GameObject() => all.Add(this);
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public void SetActive(bool value) => activeSelf = value;
    public void SendMessage(string method)
    {
        foreach (var c in components)
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
    }
    /// <summary>
    /// Unity clones the original with its components. This stub ignores the original and gives a
    /// new empty object at the given pose.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new() { transform = { position = position, rotation = rotation } };
}

public static class Time { public static float deltaTime; }

public static class Random
{
    public static Vector3 onUnitSphere
    {
        get
        {
            float z = 2 * System.Random.Shared.NextSingle() - 1, angle = 2 * PI * System.Random.Shared.NextSingle(), r = Sqrt(1 - z * z);
            return new(r * Cos(angle), r * Sin(angle), z);
        }
    }
}

public static class UnityNames
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
    }
    extension(Quaternion)
    {
        public static Quaternion identity => Quaternion.Identity;
        public static Quaternion LookRotation(Vector3 forward) =>
            Quaternion.CreateFromYawPitchRoll(Atan2(forward.X, forward.Z), -Asin(forward.Y / forward.Length()), 0);
    }
}
