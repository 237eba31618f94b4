/*
 * Swaps this button's image for the On and Off objects when the horn button is pressed, then
 * restores it one second later. Update schedules the restore on the frame after the press.
 */
using UnityEngine;
using UnityEngine.UI;

public class Horn : MonoBehaviour {
    public GameObject On;
    public GameObject Off;
    bool Check_Horn = false;
    public void Horn_Button () {

        GetComponent<Image>().enabled = false;
        // Checked and cleared by Update, so each press schedules exactly one restore.
        Check_Horn = true;
        On.SetActive(true);
        Off.SetActive(true);

    } 

    void Update () {
        if (Check_Horn) {
            Invoke("t1", 1.0f);
            Check_Horn = false;

        }


    }
    void t1() {

        GetComponent<Image>().enabled = true;
        Off.SetActive(false);
        On.SetActive(false);
    }
}
