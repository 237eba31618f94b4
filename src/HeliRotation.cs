/*
 * Spins this object about its local Z axis at 500 degrees per second in the negative direction.
 */
using UnityEngine;

public class HeliRotation : MonoBehaviour {
   
    void Start () {
		
	}
	
	
	void Update () {
        transform.Rotate(0, 0, -500 * Time.deltaTime);

    }
}
