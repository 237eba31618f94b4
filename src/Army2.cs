using UnityEngine;

public class Army2 : MonoBehaviour {

	public GameObject[] Bus2_DummyArmy;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col)
	{

		// Only Army2-tagged colliders count. Needs five entries. Disabling the zone stops repeats.
		if (col.gameObject.tag == "Army2") {
			Bus2_DummyArmy [0].SetActive (true);
			Bus2_DummyArmy [1].SetActive (true);
			Bus2_DummyArmy [2].SetActive (true);
			Bus2_DummyArmy [3].SetActive (true);
			Bus2_DummyArmy [4].SetActive (true);
			this.gameObject.SetActive (false);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
