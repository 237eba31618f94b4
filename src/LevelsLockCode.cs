/*
 * Hides the lock objects for levels 2 to 14 once their PlayerPrefs flags are set. Level 1 has no
 * lock object here. Each frame, Update reads the keys Lock2 to Lock14, and a stored value of
 * exactly 1 deactivates the matching object. A missing key reads as 0, so its lock stays visible.
 */
using UnityEngine;

public class LevelsLockCode : MonoBehaviour {
    public GameObject Lock2;
    public GameObject Lock3;
    public GameObject Lock4;
    public GameObject Lock5;
    public GameObject Lock6;
    public GameObject Lock7;
    public GameObject Lock8;
    public GameObject Lock9;
    public GameObject Lock10;
    public GameObject Lock11;
    public GameObject Lock12;
    public GameObject Lock13;
    public GameObject Lock14;



    /// <summary>
    /// Polling every frame picks up a flag written elsewhere while this scene is open, with no
    /// event needed. The code only ever deactivates locks and never re-activates one. So once a
    /// lock is hidden, it stays hidden for the rest of the scene, even if its key later changes
    /// from 1.
    /// </summary>
    private void Update() {

        // Each block tests exactly 1, so values such as 2 leave the lock shown.
        if (PlayerPrefs.GetInt("Lock2") == 1) {

         Lock2.SetActive(false);
      
        }

        if (PlayerPrefs.GetInt("Lock3") == 1) {

            Lock3.SetActive(false);

        }

        if (PlayerPrefs.GetInt("Lock4") == 1) {

            Lock4.SetActive(false);

        }

        if (PlayerPrefs.GetInt("Lock5") == 1) {

            Lock5.SetActive(false);

        }

        if (PlayerPrefs.GetInt("Lock6") == 1) {

            Lock6.SetActive(false);

        }

        if (PlayerPrefs.GetInt("Lock7") == 1) {

            Lock7.SetActive(false);
        

    }

        if (PlayerPrefs.GetInt("Lock8") == 1) {

            Lock8.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock9") == 1) {

            Lock9.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock10") == 1) {

            Lock10.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock11") == 1) {

            Lock11.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock12") == 1) {

            Lock12.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock13") == 1) {

            Lock13.SetActive(false);


        }

        if (PlayerPrefs.GetInt("Lock14") == 1) {

            Lock14.SetActive(false);


        }
    }
}
