/*
 * Places the bus at the fixed world position and yaw for level 12 on Start, with the angles
 * relative to its parent.
 */
using UnityEngine;

public class Level12BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(-1483.42f, -36.32f, 444.73f);
        Bus.localEulerAngles = new Vector3(0, 103.66f, 0);

    }
}
