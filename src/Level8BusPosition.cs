/*
 * Places the bus at the fixed world position for level 8 on Start, with the same yaw as levels 9
 * and 10.
 */
using UnityEngine;

public class Level8BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(1194.14f, 89f, 1757.71f);
        Bus.localEulerAngles = new Vector3(0, -94.61f, 0);
       

    }
}
