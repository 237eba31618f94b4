/*
 * Drives a garage screen with five car slots, a driver-name object and a cash panel, all through
 * public button handlers that first play the Click clip at this object's position. Right1 to
 * Right5 move from slot n to slot n+1, with 5 wrapping to 1. Left1 to Left5 move from slot n to
 * slot n-1, with 1 wrapping to 5. Each of these plays a clip on the first camera and swaps which
 * objects of the S, LOK, R, P, L and Car sets are shown. Back writes menu flags to PlayerPrefs,
 * loads the Environment scene and may request an ad.
 */
using UnityEngine;
using UnityEngine.UI;

public class GarageCode : MonoBehaviour {
    public AudioClip Click;
    /// <summary>
    /// Only Cameras[0] is read, and its Animation must hold the clips CameraIN_1 to CameraIN_5 and
    /// CameraOut_1 to CameraOut_5.
    /// </summary>
    public GameObject[] Cameras;
    public GameObject DriverName;
    public GameObject S1;
    public GameObject S2;
    public GameObject S3;
    public GameObject S4;
    public GameObject S5;
    public GameObject Cash;
    public GameObject R1;
    public GameObject R2;
    public GameObject R3;
    public GameObject R4;
    public GameObject R5;
    public GameObject LOK2;
    public GameObject LOK3;
    public GameObject LOK4;
    public GameObject LOK5;
    public GameObject P1;
    public GameObject P2;
    public GameObject P3;
    public GameObject P4;
    public GameObject P5;
    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject Car1;
    public GameObject Car2;
    public GameObject Car3;
    public GameObject Car4;
    public GameObject Car5;
    /// <summary>
    /// Guards the ad call in Back, which clears it after the first pass, so a second Back before
    /// the next Update skips the ad.
    /// </summary>
    bool OnlyOnce = false;


    void Start () {


        


    }

    void Update () {

        // Re-arms the guard on every frame, so the guard only spans the rest of the frame in which
        // Back ran.
        OnlyOnce = true;



    }
    /// <summary>
    /// Only shows the DriverName object; nothing in this class hides it again.
    /// </summary>
    public void Driver () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        DriverName.SetActive(true);

    }
    public void Back () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        // These are the same Main, Restart1, Garage and FMode values that LoadingAssets writes at
        // startup. MainMenuCheck shows its main panel while Main is 1.
        PlayerPrefs.SetInt("Main", 1);
        PlayerPrefs.SetInt("Restart1", 0);
        PlayerPrefs.SetInt("Garage", 0);
        PlayerPrefs.SetInt("FMode", 0);

        // The rest of this method still runs after the load is requested, so the guard and the ad
        // call below are still reached.
        Application.LoadLevel("Environment");

        if (OnlyOnce)
        {
            // GetInt returns 0 for a missing key, so the ad is requested unless ADSUNLOCK was
            // stored as exactly 1.
            if (PlayerPrefs.GetInt("ADSUNLOCK") != 1)
            {
                LanteVexADS.BackButtonAD();
            }
            OnlyOnce = false;
        }

    }
    public void FreeCash () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cash.SetActive(true);

    }
    /// <summary>
    /// Hides the panel that FreeCash shows.
    /// </summary>
    public void Close() {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cash.SetActive(false);

    }
    /// <summary>
    /// Moves from slot 1 to slot 2. The S, LOK and Car sets are rewritten in full, but the R, P and
    /// L objects are only switched in pairs (old off, new on). The sets therefore stay consistent
    /// only if the method numbered n is called while slot n is shown.
    /// </summary>
    public void Right1 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraIN_2");

        S1.SetActive(false);
        S2.SetActive(true);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(false);

        // Slot 1 has no LOK object, so LOK2 to LOK5 belong to slots 2 to 5, and all four are off
        // whenever slot 1 is shown.
        LOK2.SetActive(true);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        R1.SetActive(false);
        R2.SetActive(true);

        P1.SetActive(false);
        P2.SetActive(true);

        L1.SetActive(false);
        L2.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(true);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(false);


    }
    /// <summary>
    /// Moves from slot 2 to slot 3 and plays CameraIN_3.
    /// </summary>
    public void Right2 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraIN_3");
        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(true);
        S4.SetActive(false);
        S5.SetActive(false);

        LOK3.SetActive(true);
        LOK2.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        P2.SetActive(false);
        P3.SetActive(true);

        R2.SetActive(false);
        R3.SetActive(true);

        L2.SetActive(false);
        L3.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(true);
        Car4.SetActive(false);
        Car5.SetActive(false);
    }
    /// <summary>
    /// Moves from slot 3 to slot 4 and plays CameraIN_4.
    /// </summary>
    public void Right3 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraIN_4");
        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(true);
        S5.SetActive(false);

        LOK4.SetActive(true);
        LOK3.SetActive(false);
        LOK2.SetActive(false);
        LOK5.SetActive(false);

        P3.SetActive(false);
        P4.SetActive(true);

        R3.SetActive(false);
        R4.SetActive(true);

        L3.SetActive(false);
        L4.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(true);
        Car5.SetActive(false);

    }
    /// <summary>
    /// Moves from slot 4 to slot 5 and plays CameraIN_5.
    /// </summary>
    public void Right4 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraIN_5");

        LOK5.SetActive(true);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK2.SetActive(false);

        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(true);

        P4.SetActive(false);
        P5.SetActive(true);

        R4.SetActive(false);
        R5.SetActive(true);

        L4.SetActive(false);
        L5.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(true);




    }
    /// <summary>
    /// Wraps from slot 5 to slot 1 and plays CameraIN_1. Every LOK object goes off, because slot 1
    /// has none.
    /// </summary>
    public void Right5 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraIN_1");
        S1.SetActive(true);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(false);

        LOK2.SetActive(false);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        P5.SetActive(false);
        P1.SetActive(true);

        R5.SetActive(false);
        R1.SetActive(true);

        L5.SetActive(false);
        L1.SetActive(true);

        Car1.SetActive(true);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(false);
    }
    /// <summary>
    /// Wraps from slot 1 to slot 5 and plays CameraOut_1. The Out clip is numbered by the slot
    /// being left, while the Right methods play the In clip of the slot being entered.
    /// </summary>
    public void Left1 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraOut_1");

        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(true);

        LOK5.SetActive(true);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK2.SetActive(false);

        R1.SetActive(false);
        R5.SetActive(true);

        L1.SetActive(false);
        L5.SetActive(true);

        P1.SetActive(false);
        P5.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(true);

    }
    /// <summary>
    /// Moves from slot 2 back to slot 1, turning every LOK object off as Right5 does.
    /// </summary>
    public void Left2 () {


        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraOut_2");

        LOK2.SetActive(false);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        S1.SetActive(true);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(false);

        R2.SetActive(false);
        R1.SetActive(true);

        L2.SetActive(false);
        L1.SetActive(true);

        P2.SetActive(false);
        P1.SetActive(true);

        Car1.SetActive(true);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(false);
    }
    /// <summary>
    /// Moves from slot 3 to slot 2 and plays CameraOut_3.
    /// </summary>
    public void Left3 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraOut_3");

        LOK2.SetActive(true);
        LOK3.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        S1.SetActive(false);
        S2.SetActive(true);
        S3.SetActive(false);
        S4.SetActive(false);
        S5.SetActive(false);

        R3.SetActive(false);
        R2.SetActive(true);

        L3.SetActive(false);
        L2.SetActive(true);

        P3.SetActive(false);
        P2.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(true);
        Car3.SetActive(false);
        Car4.SetActive(false);
        Car5.SetActive(false);

    }
    /// <summary>
    /// Moves from slot 4 to slot 3 and plays CameraOut_4.
    /// </summary>
    public void Left4 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraOut_4");
        LOK3.SetActive(true);
        LOK2.SetActive(false);
        LOK4.SetActive(false);
        LOK5.SetActive(false);

        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(true);
        S4.SetActive(false);
        S5.SetActive(false);

        R4.SetActive(false);
        R3.SetActive(true);

        L4.SetActive(false);
        L3.SetActive(true);

        P4.SetActive(false);
        P3.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(true);
        Car4.SetActive(false);
        Car5.SetActive(false);

    }
    /// <summary>
    /// Moves from slot 5 to slot 4 and plays CameraOut_5.
    /// </summary>
    public void Left5 () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        Cameras[0].GetComponent<Animation>().Play("CameraOut_5");

        LOK4.SetActive(true);
        LOK3.SetActive(false);
        LOK2.SetActive(false);
        LOK5.SetActive(false);

        S1.SetActive(false);
        S2.SetActive(false);
        S3.SetActive(false);
        S4.SetActive(true);
        S5.SetActive(false);


        R5.SetActive(false);
        R4.SetActive(true);

        L5.SetActive(false);
        L4.SetActive(true);

        P5.SetActive(false);
        P4.SetActive(true);

        Car1.SetActive(false);
        Car2.SetActive(false);
        Car3.SetActive(false);
        Car4.SetActive(true);
        Car5.SetActive(false);
    }
}
