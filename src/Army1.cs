using UnityEngine;

public class Army1 : MonoBehaviour {

	public GameObject[] Bus1_DummyArmy;
	// Use this for initialization
	void Start () {
	
	}

	void OnTriggerEnter(Collider col)
	{
		
		// Only Army1-tagged colliders count. Needs five entries. Disabling this zone stops it
		// firing again.
		if (col.gameObject.tag == "Army1") {
			Bus1_DummyArmy [0].SetActive (true);
			Bus1_DummyArmy [1].SetActive (true);
			Bus1_DummyArmy [2].SetActive (true);
			Bus1_DummyArmy [3].SetActive (true);
			Bus1_DummyArmy [4].SetActive (true);
			this.gameObject.SetActive (false);

		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
