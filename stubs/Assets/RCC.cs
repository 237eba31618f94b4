// Stand-in for the Realistic Car Controller asset: the settings, camera flag and controller that
// the scripts touch, with no driving behind them.
using UnityEngine;

public class RCC_Settings
{
    public static readonly RCC_Settings instance = new RCC_Settings();
    public bool useAccelerometerForSteering;
    public bool useSteeringWheelForSteering;
}

public class RCC_Camera : MonoBehaviour
{
    public static bool CameraFocus;
}

public class RCC_CarControllerV3 : MonoBehaviour { }
