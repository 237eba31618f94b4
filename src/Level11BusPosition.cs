/*
 * Places the bus at the fixed world position and yaw for level 11 on Start, with the angles
 * relative to its parent.
 */
using UnityEngine;

public class Level11BusPosition : MonoBehaviour {
    public Transform Bus;

    void Start () {
        Bus.transform.position = new Vector3(-103.6f, -18.9f, 194.94f);
        Bus.localEulerAngles = new Vector3(0, 228.89f, 0);

    }
}
