// A plain stand-in for the Unity engine, the host: only the members that src/ and Example.cs call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

/// <summary>
/// Keeps scene state in plain public fields that the host and tests set directly.
/// </summary>
public class GameObject {
    public int layer;
    public Transform transform = new();
    List<Component> components = new();
    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public T AddComponent<T>() where T : Component, new() {
        T component = new() { gameObject = this };
        components.Add(component);
        return component;
    }
}
public class Component {
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Camera : Component { public static Camera main; }
public class Renderer : Component { public Material material = new(); }
public class Transform { public Vector3 position; }
public class Material {
    Dictionary<string, Vector2> offsets = new();
    public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
    public Vector2 GetTextureOffset(string name) => offsets.GetValueOrDefault(name);
}
public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
    public override string ToString() => $"({x}, {y})";
}
public struct Vector3 {
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public static float Distance(Vector3 a, Vector3 b) =>
        MathF.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
}
public enum KeyCode { T }
// The host sets the time and this frame's keys, one character a key.
public static class Time { public static float time; }
public static class Input {
    public static string keys = "";
    /// <summary>
    /// True whenever keys contains the name, in any frame; Unity's is true only in the frame the
    /// key goes down.
    /// </summary>
    public static bool GetKeyDown(string name) => keys.Contains(name);
    public static bool GetKeyDown(KeyCode key) => GetKeyDown(key.ToString().ToLower());
}
public static class Application {
    public static int loadedLevel = -1;
    public static void LoadLevel(int index) => loadedLevel = index;
}
