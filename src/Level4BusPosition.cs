/*
 * Places the bus at the fixed world position and local yaw for level 4 on Start.
 */
using UnityEngine;

public class Level4BusPosition : MonoBehaviour {
    public Transform Bus;
    void Start () {

        Bus.transform.position = new Vector3(2413f, 88.8f, 1849.94f);
        Bus.localEulerAngles = new Vector3(0, -94f, 0);


    }
}
