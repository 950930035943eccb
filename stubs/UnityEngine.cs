// A stand-in for the Unity engine, with only what the scripts use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name;
}

public class ScriptableObject : Object
{
}

public class Sprite : Object
{
}

public class Material : Object
{
}

public class GameObject : Object
{
    /// <summary>
    /// Starts false, unlike a new Unity GameObject, which is active; SetActive here sends no
    /// OnEnable or OnDisable.
    /// </summary>
    public bool activeSelf;

    public void SetActive(bool value) => activeSelf = value;
}

public class Transform
{
    public Quaternion localRotation = new() { w = 1 };
}

public class MonoBehaviour : Object
{
    public Transform transform = new();
    private List<IEnumerator> coroutines = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            coroutines.Add(routine);
        }
    }

    /// <summary>
    /// A missing method throws here, while Unity only logs an error.
    /// </summary>
    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);

    public void RunFrame()
    {
        SendMessage("Update");
        coroutines.RemoveAll(routine => !routine.MoveNext());
    }
}

public class HeaderAttribute(string header) : Attribute
{
    public string header = header;
}

public class SerializeField : Attribute
{
}

public struct Vector3
{
    public float x, y, z;
}

public struct Quaternion
{
    public float x, y, z, w;

    public static implicit operator System.Numerics.Quaternion(Quaternion q) => new(q.x, q.y, q.z, q.w);

    public static implicit operator Quaternion(System.Numerics.Quaternion q) => new() { x = q.X, y = q.Y, z = q.Z, w = q.W };

    private const float Radians = MathF.PI / 180;

    public static Quaternion Euler(Vector3 euler) => System.Numerics.Quaternion.CreateFromYawPitchRoll(euler.y * Radians, euler.x * Radians, euler.z * Radians);

    public static Quaternion Lerp(Quaternion a, Quaternion b, float t) => System.Numerics.Quaternion.Lerp(a, b, Math.Clamp(t, 0f, 1f));
}

public static class Mathf
{
    public static float Abs(float value) => Math.Abs(value);
}

public static class PlayerPrefs
{
    /// <summary>
    /// Kept in memory for the process only, unlike Unity, which saves the values persistently.
    /// </summary>
    private static Dictionary<string, int> values = new();

    public static int GetInt(string key) => values.GetValueOrDefault(key);

    public static void SetInt(string key, int value) => values[key] = value;
}

public static class Debug
{
    public static void LogError(object message) => Console.Error.WriteLine(message);
}
