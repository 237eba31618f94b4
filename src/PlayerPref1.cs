/*
 * Stores 1 in the Lock2 pref whenever a Player-tagged collider enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerPref1 : MonoBehaviour {

    void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PlayerPrefs.SetInt("Lock2", 1);

        }
    }
}
