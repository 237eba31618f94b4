using UnityEngine;

public class Army4 : MonoBehaviour {

	public GameObject[] Bus4_DummyArmy;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col)
	{

		// Only Army4-tagged colliders count. Needs five entries. Disabling the zone stops repeats.
		if (col.gameObject.tag == "Army4") {
			Bus4_DummyArmy [0].SetActive (true);
			Bus4_DummyArmy [1].SetActive (true);
			Bus4_DummyArmy [2].SetActive (true);
			Bus4_DummyArmy [3].SetActive (true);
			Bus4_DummyArmy [4].SetActive (true);
			this.gameObject.SetActive (false);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
