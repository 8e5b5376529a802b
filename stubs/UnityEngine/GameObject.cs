// Stand-in for the engine's scene objects (UnityEngine: GameObject, Component, MonoBehaviour,
// Transform, Collider, Collision). Only the members that the game's scripts call, and the few
// that the example needs to build a scene. The engine itself is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal bool awake;

        internal Component CloneFor(GameObject owner)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            c.awake = false;
            return c;
        }
    }

    public class MonoBehaviour : Component
    {
        public static void print(object message) => Debug.Log(message);

        public void StartCoroutine(IEnumerator routine) => Engine.Run(routine);

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var clone = new GameObject(original.name + "(Clone)") { tag = original.tag };
            clone.transform.position = position;
            foreach (var c in original.components)
                clone.components.Add(c.CloneFor(clone));
            Console.WriteLine($"Instantiate {original.name} at {position}");
            return clone;
        }

        public static void Destroy(GameObject obj)
        {
            // Removal is immediate and calls neither OnDisable nor OnDestroy; the engine destroys
            // after the current update and calls both.
            obj.live = false;
            GameObject.scene.Remove(obj);
            Console.WriteLine("Destroy " + obj.name);
        }

        // Scenes are not unloaded here, so every object already outlives a scene load.
        public static void DontDestroyOnLoad(GameObject target) { }
    }

    public class GameObject
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        internal bool live = true;
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public bool activeSelf { get; private set; } = true;

        public T AddComponent<T>() where T : Component, new()
        {
            // Awake waits for the next frame here; the engine calls Awake at once when the object
            // is active.
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            // Only components already awake hear OnEnable; the engine wakes fresh components of an
            // activated object at once.
            foreach (var c in components.Where(c => c.awake).ToList())
                Engine.Call(c, value ? "OnEnable" : "OnDisable");
        }

        public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.name == name);

        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool received = false;
            foreach (var c in components.ToList())
                received |= Engine.Call(c, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.Log($"SendMessage {methodName} has no receiver!");
        }

        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
    }

    public class Transform
    {
        // Objects have no parents here, so the local position is the position.
        public Vector3 position;
        public Vector3 localPosition { get => position; set => position = value; }

        public void Translate(float x, float y, float z) => position = position + new Vector3(x, y, z);
    }

    public class Collider : Component { }

    public class Collision
    {
        public GameObject gameObject;
    }
}
