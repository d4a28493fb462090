// Stand-in for the Unity engine: only the members that are called.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public float x, y, z; public static Vector3 zero; }
public struct Quaternion { public float x, y, z, w; }
public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
public class Collision { }

public class Component
{
    public Transform transform;

    public T GetComponent<T>() => transform.components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Unity also treats a destroyed object as false; here only null is.
    /// </summary>
    public static implicit operator bool(Component component) => component is not null;

    // Calls a private method, as the engine does.
    public void SendMessage(string name, params object[] args) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public List<Component> components = new();
    public List<Transform> children = new();
    public Vector3 position;
    public Quaternion rotation;
    public int childCount => children.Count;

    public Transform GetChild(int index) => children[index];

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new() { transform = this };
        components.Add(component);
        return component;
    }
}

public class WheelCollider : Component
{
    /// <summary>
    /// Returns the transform's pose; Unity's computes it from wheel simulation.
    /// </summary>
    public void GetWorldPose(out Vector3 pos, out Quaternion quat) => (pos, quat) = (transform.position, transform.rotation);
}
