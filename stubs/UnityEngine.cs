// Stand-in for the Unity engine, not the engine itself: only the members that MissionSelection and the
// example call. It prints what the engine would do, one line each.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI { }

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class AudioClip { }
    public struct RaycastHit { }
    public struct Ray { }

    public class GameObject
    {
        public string name;
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        /// <summary>
        /// This stub only prints and keeps no active state, unlike Unity.
        /// </summary>
        public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
    }

    public class Transform
    {
        public GameObject gameObject;
        public List<Transform> children = new List<Transform>();

        public Transform GetChild(int index) => children[index];
    }

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("PlayOneShot");
    }

    public class Camera
    {
        public static Camera main = new Camera();
        public AudioSource audio = new AudioSource();
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            values[key] = value;
            Console.WriteLine(key + " = " + value);
        }

        /// <summary>
        /// Save does nothing in this stub, unlike Unity, which writes preferences to disk; values
        /// here last only for this run.
        /// </summary>
        public static void Save() { }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static void LoadLevel(string name) => Console.WriteLine("LoadLevel " + name);
    }
}
