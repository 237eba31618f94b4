using UnityEngine;

public class CheckCam : MonoBehaviour
{

    bool C_Cam;
    // Use this for initialization
    void Start()
    {

        C_Cam = true;

    }

    // Update is called once per frame
    void Update()
    {
        // Sets camera focus every frame until t1 clears the flag; Invoke is re-queued each frame
        // meanwhile.
        if (C_Cam)
        {

            RCC_Camera.CameraFocus = true;
            Invoke("t1", 1);
        }
    }


    void t1()
    {
        C_Cam = false;
    }
}
