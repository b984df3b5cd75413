// Stands in for the engine: only the members that src/ and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;

namespace UnityEngine;

public static class Vector3Extensions
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) => Vector3.Distance(current, target) <= maxDistanceDelta ? target : current + Vector3.Normalize(target - current) * maxDistanceDelta;
    }
}

public class Quaternion;
public record struct Ray(Vector3 origin);
public struct RaycastHit { public Collider collider; public Vector3 point; }
public class Collision { public Collider collider; }
public class AudioClip : Object;
public class MonoBehaviour : Component;
public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class Collider : Component { public float radius = .5f; }
public static class Time { public static float time, deltaTime = .02f; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public class AudioSource : Component { public void PlayOneShot(AudioClip clip) => Debug.Log("Playing " + clip.name); }
/// <summary>
/// Unlike Unity, the stub does no projection from the camera: the screen point becomes the ray's
/// origin.
/// </summary>
public class Camera : Component { public static Camera main; public Ray ScreenPointToRay(Vector3 pos) => new(pos); }

public static class Input { public static Vector3 mousePosition; public static bool[] buttonsHeld = new bool[3]; public static bool GetMouseButton(int button) => buttonsHeld[button]; }

public class Object
{
    public string name;
    public float? destroyTime;
    /// <summary>
    /// Only records the time, unlike Unity, which destroys the object itself.
    /// </summary>
    public static void Destroy(Object obj, float t) => obj.destroyTime = Time.time + t;
    /// <summary>
    /// The copy keeps only the name, unlike Unity, which clones the original's components.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new(original.name) { transform = { position = position, rotation = rotation } };
}

public class GameObject : Object
{
    public static List<GameObject> scene = [];
    public string tag;
    public List<Component> components = [];
    public readonly Transform transform;

    public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
    public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
    public void SendMessage(string methodName, object value = null)
    {
        foreach (var component in components)
            component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value == null ? null : [value]);
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}

public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hitInfo)
    {
        hitInfo = new() { point = ray.origin, collider = GameObject.scene.SelectMany(o => o.components).OfType<Collider>().FirstOrDefault(c => Vector3.Distance(c.transform.position, ray.origin) <= c.radius) };
        return hitInfo.collider != null;
    }
}
