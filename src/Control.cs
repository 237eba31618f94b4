/*
 * Three buttons choose a steering mode. Each shows one of CB[0], CB[1] or CB[2], hides the other
 * two, sets the two RCC_Settings steering flags and restores the time scale to 1.
 */
using UnityEngine;

public class Control : MonoBehaviour
{

    public GameObject[] CB;


    public void SetSteering()
    {

        CB[0].SetActive(false);
        CB[2].SetActive(false);

        CB[1].SetActive(true);
        RCC_Settings.instance.useAccelerometerForSteering = false;

        RCC_Settings.instance.useSteeringWheelForSteering = true;
        Time.timeScale = 1;
    }

    public void SetTilt()
    {

        RCC_Settings.instance.useAccelerometerForSteering = true;
        RCC_Settings.instance.useSteeringWheelForSteering = false;

        CB[1].SetActive(false);
        CB[2].SetActive(true);

        CB[0].SetActive(false);
        Time.timeScale = 1;
    }

    /// <summary>
    /// Shows CB[0] and clears both flags, so accelerometer and steering-wheel steering are both
    /// turned off.
    /// </summary>
    public void SetAcceleorometer()
    {

        CB[0].SetActive(true);
        CB[1].SetActive(false);
        CB[2].SetActive(false);

        RCC_Settings.instance.useAccelerometerForSteering = false;
        RCC_Settings.instance.useSteeringWheelForSteering = false;

        Time.timeScale = 1;
    }
}
