// Stand-in for the Unity engine: only what the scripts and the example call.
namespace UnityEngine;

using System.Numerics;
using static System.Reflection.BindingFlags;

public class Transform
{
    public Vector3 position;
}

public record Collision(GameObject gameObject);

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component
{
}

public class Collider : Component
{
}

public class GameObject
{
    internal static List<Component> All = new();
    List<Component> Components = new();
    public int layer;
    public Transform transform = new();

    public T AddComponent<T>() where T : Component, new()
    {
        T Added = new() { gameObject = this };
        Components.Add(Added);
        All.Add(Added);
        return Added;
    }

    public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Finding no receiver does nothing here, where Unity by default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] value) => Components.ForEach(Each =>
        Each.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(Each, value));
}

public static class Physics
{
    /// <summary>
    /// Checks only the distance from each transform's position, not the collider's shape as Unity
    /// does.
    /// </summary>
    public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask) => GameObject.All.OfType<Collider>()
        .Where(Each => (layerMask & 1 << Each.gameObject.layer) != 0 && Vector3.Distance(Each.transform.position, position) <= radius).ToArray();
}
