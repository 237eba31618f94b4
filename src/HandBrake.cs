/*
 * Engages and releases a hand brake by showing or hiding five Hand_Brake objects and animating the
 * button. IN also sets PickPassenger1.Check_Brake and freezes the bus two seconds later. OUT
 * clears the Check flag and makes the bus Rigidbody non-kinematic again.
 */
using UnityEngine;

public class HandBrake : MonoBehaviour {
    public GameObject Bus;
    public GameObject[] Hand_Brake;
    public GameObject Button;
    bool Check = false;

    void start() {

        
    }

    void Update() {

        

    }

    public void IN () {

        Hand_Brake[0].SetActive(true);
        Hand_Brake[1].SetActive(true);
        Hand_Brake[2].SetActive(true);
        Hand_Brake[3].SetActive(true);
        Hand_Brake[4].SetActive(true);

        Button.GetComponent<Animation>().Play("HandBrakeIN");

        PickPassenger1.Check_Brake = true;
        print("work");
        // The delayed freeze reads Check when it fires, so an OUT within the two seconds cancels
        // it.
        Invoke("t1", 2f);

        Check = true;


    }
    public void OUT () {

        Check = false;

        Hand_Brake[0].SetActive(false);
        Hand_Brake[1].SetActive(false);
        Hand_Brake[2].SetActive(false);
        Hand_Brake[3].SetActive(false);
        Hand_Brake[4].SetActive(false);

        Bus.GetComponent<Rigidbody>().isKinematic = false;

        Button.GetComponent<Animation>().Play("HandBrakeOUT");


    }

    /// <summary>
    /// Makes the bus kinematic only if the brake is still engaged when the delay ends.
    /// </summary>
    void t1 () {

        if (Check)
            Bus.GetComponent<Rigidbody>().isKinematic = true;
    }
}
