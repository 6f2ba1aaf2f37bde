// A plain stand-in for Unity: what the scripts call and example/Play.cs needs. One axis, x; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector2(float x, float y);
public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b, float a);
public enum KeyCode { Space }

public struct Quaternion { public static Quaternion identity; }

public struct Rect
{
    /// <summary>
    /// Keeps none of its arguments, unlike Unity's Rect, which stores position and size.
    /// </summary>
    public Rect(float x, float y, float width, float height) { }
    public Rect(Vector2 position, Vector2 size) { }
}

public class GameObject
{
    public static List<GameObject> Scene = new();
    public Component[] Components;
    public Transform transform = new();

    public GameObject(params Component[] components)
    {
        Components = components;
        Array.ForEach(components, Component => Component.gameObject = this);
    }

    public T GetComponent<T>() => Components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null)
    {
        foreach (var Component in Components)
        {
            var Method = Component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            Method?.Invoke(Component, value == null ? null : new[] { value });
        }
    }
}

public class Transform
{
    public Transform parent;
    Vector3 Offset;

    public Vector3 position
    {
        get => parent == null ? Offset : Offset with { x = parent.position.x + Offset.x };
        // Stores the offset from the parent, so with a parent this acts as a local position,
        // unlike Unity, where position is in world space.
        set => Offset = value;
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;

    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public Component Copy() => (Component)MemberwiseClone();
}

public class SpriteRenderer : Component { public Color color = new(1, 1, 1, 1); }

public class Collider2D : Component { }

public class Rigidbody2D : Component
{
    public float velocity;

    public void AddForce(Vector2 force) => velocity += force.x / 60;
}

public class MonoBehaviour : Component
{
    public static List<(GameObject Target, string Method, float Due)> Invokes = new();
    public static int Frame;

    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var Copy = new GameObject(original.Components.Select(Component => Component.Copy()).ToArray());
        Copy.transform.position = position;
        GameObject.Scene.Add(Copy);
    }

    /// <summary>
    /// Removes the object at once, unlike Unity, which destroys it only after the current Update
    /// loop.
    /// </summary>
    public static void Destroy(GameObject obj) => GameObject.Scene.Remove(obj);
    public void Invoke(string methodName, float time) => Invokes.Add((gameObject, methodName, Frame + time * 60));
}

public static class Input
{
    public static KeyCode? Down, Up;

    public static bool GetKeyDown(KeyCode key) => Down == key;
    public static bool GetKeyUp(KeyCode key) => Up == key;
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}

public static class PlayerPrefs
{
    static Dictionary<string, float> Values = new();

    public static float GetFloat(string key) => Values.GetValueOrDefault(key);
    public static void SetFloat(string key, float value) => Values[key] = value;
}

public static class GUI
{
    public static List<string> Texts = new();
    public static string Clicked;

    public static void Label(Rect position, string text) => Texts.Add(text);

    public static bool Button(Rect position, string text)
    {
        Texts.Add("[" + text + "]");
        return text == Clicked;
    }
}
