/*
 * Handles two parking spots. Park_1 or Park_2 freezes the Bus rigidbody, disables that spot's box
 * collider, and hides its button, its timer object and the controls. It then shows the parking
 * panel. Five seconds later, T1 or T2 shows that spot's star object, hides the panel and shows
 * LevelComplete.
 */
using UnityEngine;

public class ParkCheck_LC : MonoBehaviour
{
    /// <summary>
    /// The arrays are indexed by spot: index 0 serves Park_1/T1 and index 1 serves Park_2/T2, so
    /// each needs at least two entries or those methods throw IndexOutOfRangeException.
    /// </summary>
    public GameObject[] P_Button;
    public GameObject[] P_BoxColliders;
    public GameObject[] C_Time;
    public GameObject[] C_Stars;
    public GameObject Parking_Pannel;
    public GameObject LevelComplete;
    public GameObject ControlButtons;
    public GameObject Bus;
    public AudioClip Click;


    public void Park_1()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Bus.GetComponent<Rigidbody>().isKinematic=true;
        P_BoxColliders[0].GetComponent<BoxCollider>().enabled=false;
        Parking_Pannel.SetActive(true);
        P_Button[0].SetActive(false);
        C_Time[0].SetActive(false);
        ControlButtons.SetActive(false);
        Invoke("T1", 5);
    }

     void T1()
    {
        C_Stars[0].SetActive(true);
        Parking_Pannel.SetActive(false);
        LevelComplete.SetActive(true);
    }


    public void Park_2()
    {
        AudioSource.PlayClipAtPoint(Click, transform.position);
        Bus.GetComponent<Rigidbody>().isKinematic=true;
        P_BoxColliders[1].GetComponent<BoxCollider>().enabled=false;
        Parking_Pannel.SetActive(true);
        P_Button[1].SetActive(false);
        C_Time[1].SetActive(false);
        ControlButtons.SetActive(false);

        Invoke("T2", 5);
    }

    void T2()
    {
        C_Stars[1].SetActive(true);
        Parking_Pannel.SetActive(false);
        LevelComplete.SetActive(true);
    }

}
