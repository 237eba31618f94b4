/*
 * Places the bus at the fixed world position for level 3 on Start, with the same yaw as level 2.
 */
using UnityEngine;

public class Level3BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(1258.24f, 88.8f, 1936.65f);
        Bus.localEulerAngles = new Vector3(0, 86.08f, 0);

    }
}
