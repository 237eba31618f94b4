/*
 * When a collider tagged "Army5" enters the trigger, this switches on the first five
 * Bus5_DummyArmy objects and CloseDoor, then deactivates its own GameObject, which stops further
 * trigger handling.
 */
using UnityEngine;

public class Army5 : MonoBehaviour {

	public GameObject CloseDoor;
	public GameObject[] Bus5_DummyArmy;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col)
	{

		if (col.gameObject.tag == "Army5") {
			Bus5_DummyArmy [0].SetActive (true);
			Bus5_DummyArmy [1].SetActive (true);
			Bus5_DummyArmy [2].SetActive (true);
			Bus5_DummyArmy [3].SetActive (true);
			Bus5_DummyArmy [4].SetActive (true);
			CloseDoor.SetActive (true);
			this.gameObject.SetActive (false);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
