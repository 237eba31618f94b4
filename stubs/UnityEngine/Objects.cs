// Stand-in for Unity's object model (UnityEngine.Object, GameObject and the components that the
// scripts use): plain C# objects that the frame loop in Engine.cs drives in the engine's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        string objectName;
        internal bool destroyed;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static implicit operator bool(Object obj) { return !ReferenceEquals(obj, null) && !obj.destroyed; }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }
        public static void Destroy(Object obj, float t) { Engine.DestroyLater(obj, t); }
        public static void DestroyObject(Object obj) { Engine.Destroy(obj); }
        // Scene loads rebuild nothing here, so every object outlives them.
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public string tag = "Untagged";
        public readonly Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            Engine.Log.Add(name + (value ? " on" : " off"));
            // Only becoming active is reported, by OnEnable to this object's awoken scripts.
            // Deactivation calls no OnDisable and children's scripts get no OnEnable, unlike
            // Unity.
            if (!was && activeInHierarchy) Engine.Enabled(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour script) Engine.scripts.Add(script);
            return component;
        }

        public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }

        public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

        public void SendMessage(string methodName, object value)
        {
            if (!activeInHierarchy) return;
            // A message that no script handles is silently ignored here, while Unity's default
            // option requires a receiver and logs an error.
            foreach (var script in components.OfType<MonoBehaviour>().ToArray()) Engine.Call(script, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// A plain field, so setting it calls no OnEnable or OnDisable, unlike Unity's enabled
        /// property.
        /// </summary>
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
        public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }
        public void StartCoroutine(string methodName) { StartCoroutine((IEnumerator)Engine.Call(this, methodName, null)); }
        public static void print(object message) { Debug.Log(message); }
    }

    // Positions and angles are world values; a parent only groups children for activeInHierarchy
    // and DetachChildren.
    public class Transform : Component
    {
        readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;
        Vector3 angles;
        public Vector3 position;

        public Vector3 eulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                parentTransform = value;
                if (value != null) value.children.Add(this);
            }
        }

        internal IEnumerable<Transform> Children { get { return children.ToArray(); } }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            eulerAngles = angles + new Vector3(xAngle, yAngle, zAngle);
        }

        public void LookAt(Transform target)
        {
            var d = target.position - position;
            float yaw = (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI);
            float pitch = (float)(Math.Atan2(-d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * 180 / Math.PI);
            eulerAngles = new Vector3(pitch, yaw, 0);
        }

        public void DetachChildren()
        {
            foreach (var child in Children) child.parent = null;
        }

        static float Wrap(float angle)
        {
            angle %= 360;
            return angle < 0 ? angle + 360 : angle;
        }
    }

    public class Collider : Behaviour { }

    public class BoxCollider : Collider { }

    public class Collision
    {
        public readonly GameObject gameObject;

        public Collision(GameObject other) { gameObject = other; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class MeshRenderer : Behaviour { }

    public class Animation : Behaviour
    {
        public void Play(string animation) { Engine.Log.Add("Animation.Play " + name + " " + animation); }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        bool paused;

        public bool isPlaying { get { return !paused; } }

        public void Pause() { paused = true; }
        public void UnPause() { paused = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Engine.Log.Add("AudioSource.PlayClipAtPoint " + (clip ? clip.name : "null"));
        }
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public byte[] bytes { get; internal set; }
    }

    public class GUIText : Behaviour
    {
        public string text = "";
    }
}
