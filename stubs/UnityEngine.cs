// Stand-in for the Unity engine. No clock: waits end at once.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Axes
{
    extension(Vector3) { public static Vector3 up => Vector3.UnitY; public static Vector3 forward => Vector3.UnitZ; }
}

public struct Quaternion
{
    public Vector3 eulerAngles;
    public static Quaternion Euler(Vector3 euler) => new() { eulerAngles = euler };
}

public struct Color { public static Color red; }

public static class Application
{
    public static int platform;
    public static string loadedLevelName;
    public static void LoadLevel(string name) => Debug.Log("Loaded level " + (loadedLevelName = name));
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
    public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
}

public class GameObject
{
    public static List<GameObject> all = new();
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new();

    public GameObject(string name) { this.name = name; all.Add(this); transform = AddComponent<Transform>(); }
    /// <summary>
    /// This also returns inactive objects, unlike Unity, whose Find only sees active ones.
    /// </summary>
    public static GameObject Find(string name) => all.Find(o => o.name == name);
    public void SetActive(bool value) => activeSelf = value;

    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
    public void SendMessage(string method, params object[] args) => components.ForEach(c => c.Call(method, args));
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    internal object Call(string method, object[] args) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Quaternion localRotation { get => rotation; set => rotation = value; }
    /// <summary>
    /// This returns the direction unchanged, while Unity rotates it by the transform's rotation.
    /// </summary>
    public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class Rigidbody : Component { public bool isKinematic; }
public class AudioSource : Component { public bool enabled = true; }
public class Collider : Component { }
public class Collision { public GameObject gameObject; }
public class WaitForSeconds { public WaitForSeconds(float seconds) { } }
public struct RaycastHit { public Vector3 point; public Collider collider; }

public class CanvasRenderer : Component
{
    public float alpha = 1;
    public void SetAlpha(float value) => alpha = value;
}

public static class Physics
{
    public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float maxDistance)
    {
        hit = default;
        foreach (var o in GameObject.all)
        {
            var v = o.transform.position - origin;
            float t = Vector3.Dot(v, direction);
            if (o.activeSelf && o.GetComponent<Collider>() is Collider collider && t >= 0 && t <= maxDistance && (v - direction * t).Length() <= 1)
                (maxDistance, hit) = (t, new RaycastHit { point = origin + direction * t, collider = collider });
        }
        return hit.collider != null;
    }
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// This runs the routine to its end inside this call and ignores what it yields, unlike Unity,
    /// which resumes it on later frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
    public void StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Call(methodName, null));
    public void StopCoroutine(string methodName) { }

    /// <summary>
    /// This makes an empty object named after the original plus (Clone) and copies no components,
    /// whereas Unity clones the whole object.
    /// </summary>
    public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.gameObject.name + "(Clone)").transform;
        (copy.position, copy.rotation) = (position, rotation);
        return copy;
    }
}
