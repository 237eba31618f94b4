/*
 * Each frame, shows MainPannel while the Main PlayerPrefs value is 1 and hides it otherwise,
 * including when the key is missing.
 */
using UnityEngine;

public class MainMenuCheck : MonoBehaviour {
    public GameObject MainPannel;

    void Start () {
		
	}
	
	
	void Update () {
        if (PlayerPrefs.GetInt("Main") == 1) {

            MainPannel.SetActive(true);

        }
        else {

            MainPannel.SetActive(false);
        }
	}
}
