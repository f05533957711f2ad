// A plain stand-in for the Unity engine, not on this machine: only what src/, the example and the
// tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector2
{
    public float x, y;
}

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

// Kept as its Euler angles in degrees; turns a vector about z, then x, then y, as the engine does.
public struct Quaternion
{
    public Vector3 eulerAngles;
    public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };

    public static Vector3 operator *(Quaternion q, Vector3 v)
    {
        Turn(ref v.x, ref v.y, q.eulerAngles.z);
        Turn(ref v.y, ref v.z, q.eulerAngles.x);
        Turn(ref v.z, ref v.x, q.eulerAngles.y);
        return v;
    }

    static void Turn(ref float a, ref float b, float degrees)
    {
        double r = degrees * Math.PI / 180, c = Math.Cos(r), s = Math.Sin(r);
        (a, b) = ((float)(a * c - b * s), (float)(a * s + b * c));
    }
}

public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public class RangeAttribute : Attribute
{
    public RangeAttribute(float min, float max)
    {
    }
}

public class Object
{
    public static implicit operator bool(Object o) => o != null;
}

public class Component : Object
{
    public Transform transform;

    // Calls a private method by name, as the engine calls Start and Update.
    public void SendMessage(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Vector3 eulerAngles => rotation.eulerAngles;
}

public class GameObject : Object
{
    static readonly List<GameObject> scene = new();
    public string tag;
    public readonly Transform transform = new Transform();

    public GameObject() => scene.Add(this);

    public T AddComponent<T>() where T : Component, new() => new T { transform = transform };

    public static GameObject FindWithTag(string tag) => scene.Find(o => o.tag == tag);
}

public struct Ray
{
    public Vector3 origin, direction;
}

// Its screen is 800 by 600 pixels, 60 degrees high.
public class Camera : Component
{
    public static Camera main;

    public Ray ScreenPointToRay(Vector3 point)
    {
        float f = (float)Math.Tan(Math.PI / 6) / 300;
        return new Ray { origin = transform.position, direction = transform.rotation * new Vector3((point.x - 400) * f, (point.y - 300) * f, 1) };
    }
}

public class SphereCollider : Component
{
    public static readonly List<SphereCollider> all = new();
    public float radius;

    public SphereCollider() => all.Add(this);
}

public static class Physics
{
    public static bool Raycast(Ray ray, float maxDistance)
    {
        Vector3 o = ray.origin, d = ray.direction;
        double length = Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        foreach (SphereCollider s in SphereCollider.all)
        {
            Vector3 c = s.transform.position;
            double x = c.x - o.x, y = c.y - o.y, z = c.z - o.z;
            // Along the ray to the point nearest the centre, then back to the surface (NaN on a miss).
            double along = (x * d.x + y * d.y + z * d.z) / length;
            double hit = along - Math.Sqrt(s.radius * s.radius - (x * x + y * y + z * z - along * along));
            if (hit >= 0 && hit <= maxDistance)
            {
                return true;
            }
        }
        return false;
    }
}

public struct Touch
{
    public Vector2 position, deltaPosition;
}

// The engine's part sets each frame's touches.
public static class Input
{
    public static Touch[] touches = new Touch[0];
    public static int touchCount => touches.Length;
    public static Touch GetTouch(int index) => touches[index];
    public static Vector3 mousePosition => new Vector3(touches[0].position.x, touches[0].position.y, 0);
}
