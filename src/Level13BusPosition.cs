/*
 * Places the bus at the fixed world position and yaw for level 13 on Start, at the same height as
 * level 14.
 */
using UnityEngine;

public class Level13BusPosition : MonoBehaviour {
    public Transform Bus;

    void Start () {
        Bus.transform.position = new Vector3(-859.8f, 2781.72f, -2871.2f);
        Bus.localEulerAngles = new Vector3(0, -91.4f, 0f);


    }
}
