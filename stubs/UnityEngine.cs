// Plain stand-in for the Unity engine (UnityEngine): the members that src/gunpowder.cs calls, and
// what the example needs to play the engine's part of loading a scene. It renders nothing.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
            return (float)Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Renderer
    {
        public bool enabled = true;
    }

    public class GameObject
    {
        // The objects of the loaded scene; whoever loads a scene empties it first.
        public static readonly List<GameObject> scene = new List<GameObject>();

        public string name;
        public readonly Transform transform = new Transform();
        public readonly Renderer renderer = new Renderer();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return scene.Find(found => found.name == name);
        }
    }

    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        // The level asked for by LoadLevel and not loaded yet: as in the engine, the load happens
        // after the frame, by whoever plays the engine's part.
        public static string levelRequested;

        public static void LoadLevel(string name)
        {
            levelRequested = name;
        }
    }
}
