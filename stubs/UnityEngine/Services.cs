// Stand-in for Unity's engine services (Time, PlayerPrefs, Application, SceneManager, Debug, Input,
// WaitForSeconds, WWW): in memory, logging to Engine.Log what a player would see or hear.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float time { get { return (float)Engine.time; } }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

        public static int GetInt(string key) { return prefs.TryGetValue(key, out var value) && value is int i ? i : 0; }
        public static string GetString(string key) { return prefs.TryGetValue(key, out var value) && value is string s ? s : ""; }

        public static void SetInt(string key, int value)
        {
            prefs[key] = value;
            Engine.Log.Add("PlayerPrefs.SetInt " + key + " " + value);
        }

        public static void SetString(string key, string value)
        {
            prefs[key] = value;
            Engine.Log.Add("PlayerPrefs.SetString " + key + " " + value);
        }

        public static void DeleteAll() { prefs.Clear(); }
    }

    public class AsyncOperation { }

    public static class Application
    {
        public static void LoadLevel(string name) { SceneManager.LoadScene(name); }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            SceneManager.LoadScene(name);
            return new AsyncOperation();
        }

        public static void OpenURL(string url) { Engine.Log.Add("Application.OpenURL " + url); }
        public static void Quit() { Engine.Log.Add("Application.Quit"); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log.Add("Debug.Log " + message); }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>(), next = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

        // (host) The key reads as pressed during the next frame.
        public static void Press(KeyCode key) { next.Add(key); }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    // Downloads at once (http, https or file); a coroutine that yields it waits one frame.
    public class WWW
    {
        readonly byte[] bytes;
        public readonly string error;

        public WWW(string url)
        {
            try
            {
                var uri = new Uri(url);
                if (uri.IsFile)
                {
                    bytes = File.ReadAllBytes(uri.LocalPath);
                }
                else if (uri.Scheme == "http" || uri.Scheme == "https")
                {
                    using (var client = new HttpClient()) bytes = client.GetByteArrayAsync(uri).GetAwaiter().GetResult();
                }
                else
                {
                    error = "Unsupported URL " + url;
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }

        public string text { get { return bytes == null ? "" : Encoding.UTF8.GetString(bytes); } }
        public Texture2D texture { get { return new Texture2D { bytes = bytes }; } }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    // Loading a scene makes its name the active one and logs it; scenes are not written, so no
    // object is rebuilt.
    public static class SceneManager
    {
        internal static string active = "";

        public static void LoadScene(string sceneName)
        {
            active = sceneName;
            Engine.Log.Add("LoadScene " + sceneName);
        }

        /// <summary>
        /// The index is ignored, so any index gives the active scene, whereas Unity returns the
        /// loaded scene at that index.
        /// </summary>
        public static Scene GetSceneAt(int index) { return new Scene { name = active }; }
        public static Scene GetActiveScene() { return GetSceneAt(0); }
    }
}
