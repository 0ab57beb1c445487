// A plain stand-in for the Unity engine: what the scripts call, and the engine's part of running them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class SerializeField : Attribute { }
    /// <summary>
    /// The type is ignored here, and AddComponent adds only the component asked for, unlike Unity,
    /// which also adds a required component that the object lacks.
    /// </summary>
    public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static readonly Vector3 forward = new Vector3(0, 0, 1);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    }

    public static class Time { public static float time, deltaTime; }
    public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs //in memory
    {
        static Dictionary<string, int> values = new();
        public static void SetInt(string key, int value) => values[key] = value;
        public static int GetInt(string key) => values.GetValueOrDefault(key);
    }

    public class GameObject
    {
        public string tag;
        internal List<Component> components = new();
        public GameObject() { SceneManager.objects.Add(this); }
        public T AddComponent<T>() where T : Component, new() { T component = new T { gameObject = this }; components.Add(component); return component; }
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public static GameObject FindGameObjectWithTag(string tag) => SceneManager.objects.Find(o => o.tag == tag);
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class RectTransform
    {
        public Vector3 eulerAngles;
        public void Rotate(Vector3 eulers) => eulerAngles = new Vector3(eulerAngles.x + eulers.x, eulerAngles.y + eulers.y, eulerAngles.z + eulers.z);
    }

    public class MonoBehaviour : Component
    {
        bool started;
        List<(string methodName, float time)> invokes = new();

        public void Invoke(string methodName, float time) => invokes.Add((methodName, Time.time + time));
        void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);

        //One frame: each Start not yet called, each Update, then the Invoke calls due.
        public static void RunFrame(float deltaTime)
        {
            List<MonoBehaviour> scripts = SceneManager.objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            Time.deltaTime = deltaTime;
            scripts.FindAll(s => !s.started).ForEach(s => { s.started = true; s.Call("Start"); });
            scripts.ForEach(s => s.Call("Update"));
            Time.time += deltaTime;
            foreach (MonoBehaviour script in scripts)
            {
                foreach (var invoke in script.invokes.FindAll(i => i.time <= Time.time))
                {
                    script.invokes.Remove(invoke);
                    script.Call(invoke.methodName);
                }
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component { public string text; }
    public class Image : Component { public RectTransform rectTransform = new(); }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex; }

    public static class SceneManager
    {
        static Scene activeScene;
        //The objects of the active scene.
        public static List<GameObject> objects = new();
        public static Scene GetActiveScene() => activeScene;
        /// <summary>
        /// The scene changes at once in this stub and its objects are dropped in the same call,
        /// unlike Unity, where the loaded scene takes over in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) { activeScene.buildIndex = sceneBuildIndex; objects.Clear(); }
    }
}
