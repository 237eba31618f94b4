using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Sets a scene up as the example does: a fresh engine, no saved keys, scripts put on objects and
// their scene fields filled.
static class Scene
{
    public static void New()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
    }

    public static T Add<T>(string name, int n = 5) where T : MonoBehaviour
    {
        var script = new GameObject(name).AddComponent<T>();
        Engine.Fill(script, n);
        return script;
    }

    public static bool Logged(string line)
    {
        return Engine.Log.Contains(line);
    }
}
