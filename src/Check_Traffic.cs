/*
 * Both static flags are one-shot commands. The next Update enables or disables the CurvySpline and
 * then clears the flag, and Start queues one enable. Stop is checked second, so setting both flags
 * in one frame leaves the spline disabled.
 */
using UnityEngine;

public class Check_Traffic : MonoBehaviour
{

    public static bool Traffic_Start;
    public static bool Traffic_Stop;
    // Use this for initialization
    void Start()
    {

        Traffic_Start = true;

    }

    // Update is called once per frame
    void Update()
    {
        if (Traffic_Start)
        {

            GetComponent<CurvySpline>().enabled = true;
            Traffic_Start = false;
        }

        if (Traffic_Stop)
        {

            GetComponent<CurvySpline>().enabled = false;
            Traffic_Stop = false;
        }

    }
}
