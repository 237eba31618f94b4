/*
 * Places the bus at the fixed world position and local yaw for level 10 on Start.
 */
using UnityEngine;

public class Level10BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(2302f, 89f, 1826.67f);
        Bus.localEulerAngles = new Vector3(0, -94.61f, 0);

    }
}
