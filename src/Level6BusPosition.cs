/*
 * Places the bus at the fixed world position for level 6 on Start, the only level with small X and
 * Z tilts.
 */
using UnityEngine;

public class Level6BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(374.133f, 42.18518f, 413.1406f);
        Bus.localEulerAngles = new Vector3(2.391f, 201.897f, -0.002f);


    }
}
