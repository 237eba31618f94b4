/*
 * Schedules actions for each entry when the component wakes. Awake walks the serialized list and,
 * depending on each entry's action, either starts a coroutine that waits delay seconds and then
 * activates or deactivates the target or reloads the scene, or passes the delay straight to
 * Destroy.
 */
using System.Collections;

namespace UnityStandardAssets.Utility
{
    using UnityEngine.SceneManagement;
    using UnityEngine;

    public class TimedObjectActivator : MonoBehaviour
    {
        public enum Action
        {
            Activate,
            Deactivate,
            Destroy,
            ReloadLevel,
            Call
        }

        [System.Serializable]
        public class Entry
        {
            public GameObject target;
            public Action action;
            /// <summary>
            /// Seconds to wait before the action runs; for the coroutine actions a value of 0 still
            /// defers the action by at least one frame.
            /// </summary>
            public float delay;
        }

        [System.Serializable]
        public class Entries
        {
            /// <summary>
            /// Awake reads this array only once, so entries added after that are never scheduled.
            /// </summary>
            public Entry[] entries;
        }

        public Entries entries = new Entries();


        private void Awake()
        {
            foreach(Entry entry in entries.entries)
            {
                switch (entry.action)
                {
                    case Action.Activate:
                        StartCoroutine(Activate(entry));
                        break;
                    case Action.Deactivate:
                        StartCoroutine(Deactivate(entry));
                        break;
                        case Action.Destroy:
                        Destroy(entry.target, entry.delay);
                        break;
                    case Action.ReloadLevel:
                        StartCoroutine(ReloadLevel(entry));
                        break;
                }
            }
        }


        private IEnumerator Activate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(true);
        }


        private IEnumerator Deactivate(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            entry.target.SetActive(false);
        }


        private IEnumerator ReloadLevel(Entry entry)
        {
            yield return new WaitForSeconds(entry.delay);
            // Reloads by name the scene at index 0 among the currently loaded scenes, which is the
            // current scene when only one scene is loaded.
            SceneManager.LoadScene (SceneManager.GetSceneAt(0).name);
        }
    }
}
