/*
 * Places the bus at the fixed world position and yaw for level 7 on Start, with the angles
 * relative to its parent.
 */
using UnityEngine;

public class Level7BusPosition : MonoBehaviour {
    public Transform Bus;


    void Start () {
        Bus.transform.position = new Vector3(697.1416f, 88.74562f, 2311.97f);
        Bus.localEulerAngles = new Vector3(0, 175.1f, 0);


    }
    }
