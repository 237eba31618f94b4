using UnityEngine;

public class Boy_Play : MonoBehaviour {

	public GameObject Boy1 , Boy2;
	// Use this for initialization
	void Start () {

		Boy1.SetActive (true);
		Boy2.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {

		// Runs every frame, queuing a new t1 each time; the first fires three seconds in.
		Invoke ("t1", 3);
	
	}

	void t1()
	{

		Boy1.SetActive (false);
		Boy2.SetActive (true);

	}
}
