using UnityEngine;

public class Army3 : MonoBehaviour {

	public GameObject[] Bus3_DummyArmy;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col)
	{

		// Only Army3-tagged colliders count. Needs five entries. Disabling the zone stops repeats.
		if (col.gameObject.tag == "Army3") {
			Bus3_DummyArmy [0].SetActive (true);
			Bus3_DummyArmy [1].SetActive (true);
			Bus3_DummyArmy [2].SetActive (true);
			Bus3_DummyArmy [3].SetActive (true);
			Bus3_DummyArmy [4].SetActive (true);
			this.gameObject.SetActive (false);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
