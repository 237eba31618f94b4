/*
 * Resets the time scale and the menu PlayerPrefs flags, then loads the Environment scene
 * asynchronously from a coroutine Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



public class LoadingAssets : MonoBehaviour {


    IEnumerator Start() {


        // Sets time scale back to normal, so the loaded scene starts unpaused even if an earlier
        // scene left it at zero.
        Time.timeScale = 1f;
        PlayerPrefs.SetInt("Level", 0);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("Main", 1);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("FMode", 0);
        PlayerPrefs.SetInt("SMode", 0);
        PlayerPrefs.SetInt("GamePlay", 0);


        var async = Application.LoadLevelAsync("Environment");

        // Suspends the coroutine until the asynchronous load has finished.
        yield return async;

        Debug.Log("Loading complete");
    }

}
