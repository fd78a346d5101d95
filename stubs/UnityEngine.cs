// A plain stand-in for the Unity engine: what the scripts use and the calls the engine makes.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z) { public static readonly Vector3 zero = new(), up = new(0, 1, 0); }

public record struct Quaternion(System.Numerics.Quaternion q)
{
    public static readonly Quaternion identity = new(System.Numerics.Quaternion.Identity);
    public static Quaternion AngleAxis(float degrees, Vector3 axis) => new(System.Numerics.Quaternion.CreateFromAxisAngle(new(axis.x, axis.y, axis.z), degrees * System.MathF.PI / 180));
    public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.q * b.q);
}

public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
public static class Screen { public const int width = 800; }
public static class Time { public static float timeScale = 1, fixedDeltaTime = 0.02f; public static int frameCount; }

public static class GUILayout
{
    public static Texture clicked;
    public static bool Button(Texture image) => image == clicked;
}

public class Object
{
    public string name;
    public static List<GameObject> scene = new();
    /// <summary>
    /// Only the name is copied, with (Clone) appended, onto a fresh transform; Unity clones the
    /// whole object.
    /// </summary>
    public static GameObject Instantiate(Object original) { var clone = new GameObject { name = original.name + "(Clone)" }; scene.Add(clone); return clone; }
    /// <summary>
    /// Removal is immediate here; Unity destroys after the current frame's Update.
    /// </summary>
    public static void Destroy(GameObject obj) => scene.Remove(obj);
}

public class Texture : Object { }
public class GameObject : Object { public Transform transform = new(); }
public class Transform { public Transform parent; public Vector3 localPosition; public Quaternion localRotation = Quaternion.identity; }
public class AnimationState { public float length, time; }
public class Animation : Dictionary<string, AnimationState> { }

public class MonoBehaviour : GameObject
{
    public Animation animation = new();
    string mRepeat;
    float mDue, mRate;
    public static void print(object message) => Debug.Log(message);
    /// <summary>
    /// A second call replaces the first repeating call, whereas Unity keeps both running.
    /// </summary>
    public void InvokeRepeating(string methodName, float time, float repeatRate) => (mRepeat, mDue, mRate) = (methodName, time, repeatRate);
    public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
    public void Frame(float seconds)
    {
        Time.frameCount++;
        SendMessage("Update");
        for (mDue -= seconds * Time.timeScale; mRepeat != null && mDue <= 0; mDue += mRate) SendMessage(mRepeat);
    }
}
