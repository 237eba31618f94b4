// Stand-in for the Unity player (host calls): runs the scripts' Awake, OnEnable, Start, Update,
// Invokes, coroutines and LateUpdate frame by frame, fills scene fields, and logs what a player
// would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        const double FrameTime = 1.0 / 60, Epsilon = 1e-6;

        class Timed
        {
            public MonoBehaviour owner;
            public string method;
            public IEnumerator routine;
            public Object target;
            public double due;
            public int frame;
        }

        public static readonly List<string> Log = new List<string>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<Timed> invokes = new List<Timed>(), routines = new List<Timed>(), destroys = new List<Timed>();
        internal static double time;
        static int frame;

        public static void Reset()
        {
            objects.Clear();
            scripts.Clear();
            invokes.Clear();
            routines.Clear();
            destroys.Clear();
            Log.Clear();
            Input.next.Clear();
            Time.timeScale = 1;
            time = 0;
            SceneManager.active = "";
            admob.Admob.Ready = false;
            Advertisements.Advertisement.Ready = false;
            Vungle.Ready = false;
        }

        public static void Step()
        {
            frame++;
            // Every frame lasts a fixed 1/60 s times timeScale, where Unity's deltaTime follows
            // the real frame time.
            Time.deltaTime = (float)FrameTime * Time.timeScale;
            time += Time.deltaTime;
            Input.down = Input.next;
            Input.next = new HashSet<KeyCode>();
            foreach (var script in Live())
            {
                if (script.awoken) continue;
                script.awoken = true;
                // Awake and OnEnable run at the next Step rather than inside AddComponent, where
                // Unity calls Awake at once for a component added to an active object.
                Call(script, "Awake", null);
                if (script && script.enabled) Call(script, "OnEnable", null);
            }
            foreach (var script in Live().Where(s => s.awoken && s.enabled && !s.started))
            {
                script.started = true;
                if (Call(script, "Start", null) is IEnumerator routine) StartCoroutine(script, routine);
            }
            foreach (var script in Live().Where(s => s && s.enabled)) Call(script, "Update", null);
            foreach (var invoke in Due(invokes)) if (invoke.owner) Call(invoke.owner, invoke.method, null);
            foreach (var routine in Due(routines)) if (routine.owner) Advance(routine);
            foreach (var script in Live().Where(s => s && s.enabled)) Call(script, "LateUpdate", null);
            // Timed destroys run after LateUpdate, so an object is gone from the frame after it is
            // due.
            foreach (var destroy in Due(destroys)) Destroy(destroy.target);
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Ceiling(seconds / FrameTime - Epsilon); i++) Step();
        }

        // A scene load's stand-in: every null scene field gets a new object, or "" for a string, n of them to an array.
        public static void Fill(Component component, int n)
        {
            FillFields(component, component.name + "/", n);
        }

        public static GameObject Find(string name)
        {
            return objects.FirstOrDefault(o => o.name == name);
        }

        static void FillFields(object target, string prefix, int n)
        {
            foreach (var field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!field.IsPublic && !field.IsDefined(typeof(SerializeField))) continue;
                var type = field.FieldType;
                var value = field.GetValue(target);
                string path = prefix + field.Name;
                if (IsSerializable(type))
                {
                    value = value ?? Activator.CreateInstance(type);
                    FillFields(value, path + "/", n);
                }
                else if (value != null) continue;
                else if (type == typeof(string)) value = "";
                else if (type == typeof(GameObject)) value = new GameObject(path);
                else if (type == typeof(GameObject[])) value = Enumerable.Range(0, n).Select(i => new GameObject(path + "[" + i + "]")).ToArray();
                else if (type == typeof(Transform)) value = new GameObject(path).transform;
                else if (typeof(Component).IsAssignableFrom(type)) value = new GameObject(path).AddComponent(type);
                else if (type == typeof(AudioClip)) value = new AudioClip { name = path };
                else if (type.IsArray && IsSerializable(type.GetElementType()))
                {
                    var array = Array.CreateInstance(type.GetElementType(), n);
                    for (int i = 0; i < n; i++)
                    {
                        array.SetValue(Activator.CreateInstance(type.GetElementType()), i);
                        FillFields(array.GetValue(i), path + "[" + i + "]/", n);
                    }
                    value = array;
                }
                else continue;
                field.SetValue(target, value);
            }
        }

        static bool IsSerializable(Type type)
        {
            return type.IsClass && type.Assembly != typeof(object).Assembly && type.IsDefined(typeof(SerializableAttribute), false);
        }

        static MonoBehaviour[] Live()
        {
            return scripts.Where(s => s && s.gameObject.activeInHierarchy).ToArray();
        }

        static Timed[] Due(List<Timed> list)
        {
            var due = list.Where(t => t.frame < frame && t.due <= time + Epsilon).ToArray();
            list.RemoveAll(due.Contains);
            return due;
        }

        // Calls a script's method by name, private too; an exception is logged, as Unity does.
        internal static object Call(MonoBehaviour script, string methodName, object value)
        {
            var method = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(m => m.Name == methodName);
            if (method == null) return null;
            try
            {
                return method.Invoke(script, method.GetParameters().Length == 1 ? new[] { value } : null);
            }
            catch (TargetInvocationException e)
            {
                Log.Add("Exception " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
                return null;
            }
        }

        internal static void Enabled(GameObject gameObject)
        {
            foreach (var script in gameObject.components.OfType<MonoBehaviour>().Where(s => s.awoken && s.enabled).ToArray()) Call(script, "OnEnable", null);
        }

        internal static void Invoke(MonoBehaviour owner, string method, float seconds)
        {
            invokes.Add(new Timed { owner = owner, method = method, due = time + seconds, frame = frame - 1 });
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Advance(new Timed { owner = owner, routine = routine });
        }

        // Runs a coroutine to its next yield: null, WWW and AsyncOperation wait a frame,
        // WaitForSeconds scaled time.
        static void Advance(Timed routine)
        {
            try
            {
                if (!routine.routine.MoveNext()) return;
            }
            catch (Exception e)
            {
                Log.Add("Exception " + e.GetType().Name + ": " + e.Message);
                return;
            }
            routine.frame = frame;
            routine.due = time + ((routine.routine.Current as WaitForSeconds)?.seconds ?? 0);
            routines.Add(routine);
        }

        internal static void Destroy(Object obj)
        {
            if (!obj) return;
            // Destroy takes effect at once here, and no OnDisable or OnDestroy is called, whereas
            // Unity delays destruction to the end of the frame and sends both.
            obj.destroyed = true;
            if (obj is GameObject gameObject)
            {
                objects.Remove(gameObject);
                foreach (var component in gameObject.components) component.destroyed = true;
                foreach (var child in gameObject.transform.Children) Destroy(child.gameObject);
            }
        }

        internal static void DestroyLater(Object obj, float seconds)
        {
            destroys.Add(new Timed { target = obj, due = time + seconds, frame = frame - 1 });
        }
    }
}
