// The example plays Unity's part: it puts the game's scripts on objects, runs frames and turns typed
// lines into button presses, contacts and keys, printing what each line made happen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Static and FlattenHierarchy let a path that starts at a type reach its static fields,
    /// including public and protected statics declared in base classes.
    /// </summary>
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
    /// <summary>
    /// One collider per name for "touch", made on first use and then reused, so repeated touches
    /// hand scripts the same other object, tagged with that name.
    /// </summary>
    static readonly Dictionary<string, BoxCollider> contacts = new Dictionary<string, BoxCollider>();

    static void Main(string[] args)
    {
        // A file named by the first argument is read line by line; with no argument, commands come
        // from standard input.
        var input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            Console.WriteLine("> " + line);
            // The log length is taken before the command so that only the entries this line added
            // are printed after it, even when the command throws partway.
            int logged = Engine.Log.Count;
            string error = null;
            try
            {
                Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                // Methods called through reflection wrap what they throw in
                // TargetInvocationException, so the inner message is shown as the script's own
                // error.
                error = (e is TargetInvocationException ? e.InnerException : e).Message;
            }
            foreach (var entry in Engine.Log.Skip(logged).ToArray()) Console.WriteLine(entry);
            if (error != null) Console.WriteLine("error: " + error);
        }
    }

    static void Run(string[] w)
    {
        switch (w[0])
        {
            case "add":
                // "add Type [object] [n]" uses the type's name when no object name is given, and
                // reuses an existing object of that name before creating one. For example, "add
                // GameOverHit" makes object GameOverHit and fills HitObjects with
                // GameOverHit/HitObjects[0] to [4], because n defaults to 5.
                var type = FindType(w[1]) ?? throw new ArgumentException("no type " + w[1]);
                string name = w.Length > 2 ? w[2] : type.Name;
                var component = (Engine.Find(name) ?? new GameObject(name)).AddComponent(type);
                if (component is MonoBehaviour) Engine.Fill(component, w.Length > 3 ? int.Parse(w[3]) : 5);
                break;
            case "on":
            case "off":
                Object(w[1]).SetActive(w[0] == "on");
                break;
            case "set":
                // For "set", every word after the path is joined back with single spaces, so a
                // string value may contain spaces.
                Walk(w[1], out var holder, out var member);
                var value = string.Join(" ", w.Skip(2));
                if (member is FieldInfo field) field.SetValue(Target(holder), Parse(value, field.FieldType));
                else ((PropertyInfo)member).SetValue(Target(holder), Parse(value, ((PropertyInfo)member).PropertyType));
                break;
            case "get":
                Console.WriteLine(Walk(w[1], out _, out _) ?? "null");
                break;
            case "click":
                // The text after the last dot is the method and the rest is the object name, so in
                // "Menu.Play" the object is Menu; only public methods are found, and they are
                // invoked with no arguments.
                int dot = w[1].LastIndexOf('.');
                string method = w[1].Substring(dot + 1);
                var script = Object(w[1].Substring(0, dot)).GetComponents<MonoBehaviour>().FirstOrDefault(s => s.GetType().GetMethod(method) != null)
                    ?? throw new ArgumentException("no button " + w[1]);
                script.GetType().GetMethod(method).Invoke(script, null);
                break;
            case "touch":
                // For example, "touch Car OnTriggerEnter Traffic" sends OnTriggerEnter the
                // collider of an object named and tagged Traffic, while OnCollisionEnter gets a
                // Collision wrapping that object instead.
                if (!contacts.TryGetValue(w[3], out var other))
                {
                    other = contacts[w[3]] = new GameObject(w[3]) { tag = w[3] }.AddComponent<BoxCollider>();
                }
                Object(w[1]).SendMessage(w[2], w[2] == "OnCollisionEnter" ? new Collision(other.gameObject) : (object)other);
                break;
            case "key":
                Input.Press(Enum.Parse<KeyCode>(w[1]));
                break;
            case "frames":
                for (int i = 0; i < int.Parse(w[1]); i++) Engine.Step();
                break;
            case "wait":
                // The invariant culture makes "0.5" parse the same on any machine; the time is
                // covered in whole frames.
                Engine.Run(float.Parse(w[1], CultureInfo.InvariantCulture));
                break;
            case "pref":
                // The stored type of a key is not known here, so both readings are printed; a
                // missing key shows 0 and "".
                Console.WriteLine(w[1] + ": " + PlayerPrefs.GetInt(w[1]) + " \"" + PlayerPrefs.GetString(w[1]) + "\"");
                break;
            default:
                throw new ArgumentException("unknown command " + w[0]);
        }
    }

    static GameObject Object(string name)
    {
        return Engine.Find(name) ?? throw new ArgumentException("no object " + name);
    }

    static Type FindType(string name)
    {
        // The first type with that simple name wins, with namespaces ignored and the game's
        // assembly searched before the one holding GameObject.
        return new[] { typeof(GameOverHit).Assembly, typeof(GameObject).Assembly }.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name);
    }

    // Walks <object or type>.<member or component>[i]...; holder and member are the last step's.
    static object Walk(string path, out object holder, out MemberInfo member)
    {
        var parts = path.Split('.');
        // A scene object's name wins over a type with the same name.
        object current = (object)Engine.Find(parts[0]) ?? FindType(parts[0]) ?? throw new ArgumentException("no object or type " + parts[0]);
        holder = null;
        member = null;
        foreach (var part in parts.Skip(1))
        {
            // Each segment is a name with an optional [index]; a segment that does not match
            // yields an empty name, which then fails as an unknown member.
            var m = Regex.Match(part, @"^(\w+)(?:\[(\d+)\])?$");
            string name = m.Groups[1].Value;
            var gameObject = current as GameObject;
            // On a GameObject, a segment naming a component type steps into that component without
            // changing holder or member.
            var component = gameObject?.GetComponents<Component>().FirstOrDefault(c => c.GetType().Name == name);
            if (component != null)
            {
                current = component;
            }
            else
            {
                // The GameObject's own member is tried first, then the first component that has
                // one. So "Canvas.HitObjects[2]" reaches GameOverHit's array without naming the
                // component, and set writes to that component.
                holder = gameObject == null || Member(gameObject, name) != null ? current
                    : gameObject.GetComponents<Component>().FirstOrDefault(c => Member(c, name) != null);
                member = holder == null ? null : Member(holder, name);
                if (member == null) throw new ArgumentException("no " + name + " in " + path);
                current = member is FieldInfo field ? field.GetValue(Target(holder)) : ((PropertyInfo)member).GetValue(Target(holder));
            }
            // The index applies to whatever was just reached; arrays and lists both pass as IList.
            if (m.Groups[2].Success) current = ((IList)current)[int.Parse(m.Groups[2].Value)];
        }
        return current;
    }

    /// <summary>
    /// A Type holder is searched for its own members rather than those of System.Type, which is how
    /// "GameOverHit.GO" reaches the static field.
    /// </summary>
    static MemberInfo Member(object holder, string name)
    {
        // What a scene can set: public fields and properties, and private [SerializeField] fields.
        return (holder as Type ?? holder.GetType()).GetMember(name, All).FirstOrDefault(m =>
            m is FieldInfo f && (f.IsPublic || f.IsDefined(typeof(SerializeField))) || m is PropertyInfo p && p.GetMethod.IsPublic);
    }

    static object Target(object holder)
    {
        // A static member is read and written with a null instance.
        return holder is Type ? null : holder;
    }

    static object Parse(string text, Type type)
    {
        if (type == typeof(string)) return text;
        // Enums parse by case-sensitive name; other types go through Convert in the invariant
        // culture, so "true", "3" and "1.5" work, while object references cannot be set this way.
        return type.IsEnum ? Enum.Parse(type, text) : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
    }
}
