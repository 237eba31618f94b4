/*
 * Spins this object about its local Y axis at 800 degrees per second, independent of frame rate.
 */
using UnityEngine;

public class HeliFanRotation : MonoBehaviour {
   
    void Start () {
		
	}
	
	
	void Update () {

        transform.Rotate(0, 800 * Time.deltaTime, 0);

    }
}
