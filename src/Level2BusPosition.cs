/*
 * Places the bus at the fixed world position and local yaw for level 2 on Start.
 */
using UnityEngine;

public class Level2BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(584.23f, 88.8f, 1517.36f);
        Bus.localEulerAngles = new Vector3(0, 86.08f, 0);

    }
}
