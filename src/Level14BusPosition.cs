/*
 * Places the bus at the fixed world position and yaw for level 14 on Start, at the same height as
 * level 13.
 */
using UnityEngine;

public class Level14BusPosition : MonoBehaviour {
    public Transform Bus;

    void Start () {
        Bus.transform.position = new Vector3(-1485.89f, 2781.72f, -2619.28f);
        Bus.localEulerAngles = new Vector3(0, 91.78f, 0);


    }
}
