/*
 * Places the bus at the fixed world position and yaw for level 5 on Start, with the angles
 * relative to its parent.
 */
using UnityEngine;

public class Level5BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {
        Bus.transform.position = new Vector3(-116.76f, -19.6f, 218.08f);
        Bus.localEulerAngles = new Vector3(0, -130.8f, 0);


    }
}
