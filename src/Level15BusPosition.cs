/*
 * Places the bus at the fixed world position for level 15 on Start, turned 90 degrees about its
 * local Y axis.
 */
using UnityEngine;

public class Level15BusPosition : MonoBehaviour {
    public Transform Bus;

    void Start () {
        Bus.transform.position = new Vector3(1512f, 2697.03f, -954.64f);
        Bus.localEulerAngles = new Vector3(0, 90f, 0);



    
    }
    
   
}
