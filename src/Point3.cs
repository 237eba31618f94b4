/*
 * Adds 110 to the Diamond pref on the first Update after Start, then clears its flag so it adds
 * nothing more for this instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Point3 : MonoBehaviour {

    bool Diamond;

    private void Start()
    {
        Diamond = true;
    }

    // Update is called once per frame
    void Update()
    {

        if (Diamond)
        {

            PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 110);
            Diamond = false;

        }
    }
}
