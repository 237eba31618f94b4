/*
 * Places the bus at the fixed world position for level 9 on Start, with the same yaw as levels 8
 * and 10.
 */
using UnityEngine;

public class Level9BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(3570.18f, 89f, 1902.21f);
        Bus.localEulerAngles = new Vector3(0, -94.61f, 0);


    }
}
