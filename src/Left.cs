/*
 * Plays the LeftIN or LeftOUT clip on the button's Animation and does nothing else.
 */
using UnityEngine;

public class Left : MonoBehaviour {
    public GameObject Button;
	public void IN () {

        Button.GetComponent<Animation>().Play("LeftIN");

  }
    public void OUT () {

        Button.GetComponent<Animation>().Play("LeftOUT");

    }
}
