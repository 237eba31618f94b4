/*
 * Places the bus at the fixed world position and local yaw for level 1 on Start.
 */
using UnityEngine;

public class Level1BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {

        Bus.transform.position = new Vector3(760.45f, 89.02f, 1319.5f);
        Bus.localEulerAngles = new Vector3(0, -4.6f, 0);

    }
}
