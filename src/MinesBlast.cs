using UnityEngine;

/// <summary>
/// Mine trigger: blows up the bus on player contact and shows game over after a staged delay.
/// </summary>
public class MinesBlast : MonoBehaviour
{
    public GameObject Front;
    public GameObject BusGlass;
    public GameObject GameOver;
    public GameObject Bus;
    public GameObject ControllButtons;
    public GameObject Blast;
    public GameObject BusBlast;
    public GameObject Effect;
    public GameObject Mines;

    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Front.SetActive(false);
            Blast.SetActive(true);
            Effect.SetActive(true);
            Mines.SetActive(false);
            // Staging: glass and explosion at 0.4 s, flash off at 1 s, bus frozen at 1.5 s, game
            // over 8 s after the 0.4 s step, so about 8.4 s in all.
            Invoke("t1", 0.4f);
            Invoke("t3", 1.5f);
            Invoke("t4", 1f);
        }
    }

    void t4()
    {
        Blast.SetActive(false);
    }

    void t3()
    {
        // Making the body kinematic stops physics so the wreck stays put instead of rolling on.
        Bus.GetComponent<Rigidbody>().isKinematic=true;
    }


    void t1()
    {
        BusGlass.SetActive(true);
        BusBlast.SetActive(true);
        // Disabling the controller and the buttons stops any further driving input after the
        // blast.
        Bus.GetComponent<RCC_CarControllerV3>().enabled=false;
        ControllButtons.SetActive(false);
        Invoke("t2", 8);
    }

    void t2()
    {
        GameOver.SetActive(true);
    }




}
