using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Sets a scene up as the example does: a fresh engine, no saved keys, no remote ad settings read,
// scripts put on objects and their scene fields filled.
static class Scene
{
    public static void New()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        LanteVexADS.showads = LanteVexADS.backAD = LanteVexADS.exitAD = LanteVexADS.loadingAD = "";
        LanteVexADS.pauseAD = LanteVexADS.failedAD = LanteVexADS.completeAD = "";
        LanteVexADS.interIsReady = LanteVexADS.adsAreReady = false;
    }

    public static T Add<T>(string name, int n = 5) where T : MonoBehaviour
    {
        var script = new GameObject(name).AddComponent<T>();
        Engine.Fill(script, n);
        return script;
    }

    // A contact, as the physics engine sends it, from an object with that tag.
    public static void Touch(Component target, string message, string tag)
    {
        var other = new GameObject(tag) { tag = tag }.AddComponent<BoxCollider>();
        target.gameObject.SendMessage(message, message == "OnCollisionEnter" ? new Collision(other.gameObject) : other);
    }

    public static void Off(params GameObject[] objects)
    {
        foreach (var o in objects) o.SetActive(false);
    }

    public static bool Logged(string line)
    {
        return Engine.Log.Contains(line);
    }

    public static int Count(string start)
    {
        return Engine.Log.Count(l => l.StartsWith(start));
    }
}
