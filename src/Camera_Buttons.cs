/*
 * On a frame when Check is true, a "GamePlay" value of 1 shows the vehicle camera and control
 * buttons and makes the bus rigidbody kinematic; any other value hides the camera and buttons.
 * Check is cleared at the end of every Update.
 */
using UnityEngine;

public class Camera_Buttons : MonoBehaviour
{

    public GameObject RccMainCamera;

    public GameObject ControlButtons;

    public GameObject Bus;
    bool Check;

    // Update is called once per frame
    void Update()
    {

        if (Check)
        {

            if (PlayerPrefs.GetInt("GamePlay") == 1)
            {

                Bus.GetComponent<Rigidbody>().isKinematic = true;
                RccMainCamera.SetActive(true);
                ControlButtons.SetActive(true);

            }
            else
            {

                RccMainCamera.SetActive(false);
                ControlButtons.SetActive(false);

            }

        }

        Check = false;


    }
}
