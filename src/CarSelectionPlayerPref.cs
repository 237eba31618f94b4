/*
 * Every frame, this picks the selected vehicle from the first of "Car1" to "Car5" that holds 1. It
 * activates the matching index in five parallel arrays (lights, drivers, dummy objects, BUS and D)
 * and deactivates the rest. The arrays are index-aligned, so element i of each belongs to car i+1.
 * Wheels are handled differently: car 1 shows the four BusTyres meshes and hides Tyres 1 to 4,
 * while cars 2 to 5 hide those meshes and activate Tyres[n-1]. If no key is 1, nothing changes.
 */
using UnityEngine;

public class CarSelectionPlayerPref : MonoBehaviour
{

    /// <summary>
    /// Bus_DummyArmy, Bus_Lights, BUS, D and Drivers each need at least five elements, indexed by
    /// car number minus one.
    /// </summary>
    public GameObject[] Bus_DummyArmy;
    public GameObject[] Bus_Lights;
    public GameObject[] BUS;
    public GameObject[] D;

    /// <summary>
    /// Only indices 1 to 4 are touched, so element 0 is never shown or hidden here; car 1 uses the
    /// BusTyres meshes instead.
    /// </summary>
    public GameObject[] Tyres;

    /// <summary>
    /// For these four wheels the MeshRenderer is switched rather than the object, so they stay
    /// active while invisible. Each one must carry a MeshRenderer; otherwise GetComponent finds
    /// none and setting enabled throws.
    /// </summary>
    public GameObject[] BusTyres;

    public GameObject[] Drivers;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Branch order sets the priority. "Car1" is tested first, so if several keys hold 1, the
        // lowest car number wins. The keys are read every frame, so a change made elsewhere
        // appears on the next frame.
        if (PlayerPrefs.GetInt("Car1") == 1)
        {
            Bus_Lights[0].SetActive(true);
            Bus_Lights[1].SetActive(false);
            Bus_Lights[2].SetActive(false);
            Bus_Lights[3].SetActive(false);
            Bus_Lights[4].SetActive(false);

            Drivers[0].SetActive(true);
            Drivers[1].SetActive(false);
            Drivers[2].SetActive(false);
            Drivers[3].SetActive(false);
            Drivers[4].SetActive(false);


            Bus_DummyArmy[0].SetActive(true);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);

            BUS[0].SetActive(true);
            BUS[1].SetActive(false);
            BUS[2].SetActive(false);
            BUS[3].SetActive(false);
            BUS[4].SetActive(false);

            D[0].SetActive(true);
            D[1].SetActive(false);
            D[2].SetActive(false);
            D[3].SetActive(false);
            D[4].SetActive(false);


            // Car 1 shows the built-in wheel meshes; every other branch disables these same four
            // renderers.
            BusTyres[0].GetComponent<MeshRenderer>().enabled = true;
            BusTyres[1].GetComponent<MeshRenderer>().enabled = true;
            BusTyres[2].GetComponent<MeshRenderer>().enabled = true;
            BusTyres[3].GetComponent<MeshRenderer>().enabled = true;

            // Hides the wheel sets used by cars 2 to 5.
            Tyres[1].SetActive(false);
            Tyres[2].SetActive(false);
            Tyres[3].SetActive(false);
            Tyres[4].SetActive(false);
        }


        else if (PlayerPrefs.GetInt("Car2") == 1)
        {
            Bus_Lights[0].SetActive(false);
            Bus_Lights[1].SetActive(true);
            Bus_Lights[2].SetActive(false);
            Bus_Lights[3].SetActive(false);
            Bus_Lights[4].SetActive(false);

            Drivers[0].SetActive(false);
            Drivers[1].SetActive(true);
            Drivers[2].SetActive(false);
            Drivers[3].SetActive(false);
            Drivers[4].SetActive(false);

            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(true);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);

            BUS[0].SetActive(false);
            BUS[1].SetActive(true);
            BUS[2].SetActive(false);
            BUS[3].SetActive(false);
            BUS[4].SetActive(false);

            D[0].SetActive(false);
            D[1].SetActive(true);
            D[2].SetActive(false);
            D[3].SetActive(false);
            D[4].SetActive(false);

            // Car 2 hides the built-in wheel meshes and shows Tyres[1] as its own wheel set.
            BusTyres[0].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[1].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[2].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[3].GetComponent<MeshRenderer>().enabled = false;
            Tyres[1].SetActive(true);
            Tyres[2].SetActive(false);
            Tyres[3].SetActive(false);
            Tyres[4].SetActive(false);
        }

        else if (PlayerPrefs.GetInt("Car3") == 1)
        {
            Bus_Lights[0].SetActive(false);
            Bus_Lights[1].SetActive(false);
            Bus_Lights[2].SetActive(true);
            Bus_Lights[3].SetActive(false);
            Bus_Lights[4].SetActive(false);


            Drivers[0].SetActive(false);
            Drivers[1].SetActive(false);
            Drivers[2].SetActive(true);
            Drivers[3].SetActive(false);
            Drivers[4].SetActive(false);

            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(true);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);

            BUS[0].SetActive(false);
            BUS[1].SetActive(false);
            BUS[2].SetActive(true);
            BUS[3].SetActive(false);
            BUS[4].SetActive(false);

            D[0].SetActive(false);
            D[1].SetActive(false);
            D[2].SetActive(true);
            D[3].SetActive(false);
            D[4].SetActive(false);

            // Car 3 gets Tyres[2]; throughout, car n from 2 to 5 uses Tyres[n-1].
            BusTyres[0].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[1].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[2].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[3].GetComponent<MeshRenderer>().enabled = false;
            Tyres[1].SetActive(false);
            Tyres[2].SetActive(true);
            Tyres[3].SetActive(false);
            Tyres[4].SetActive(false);
        }

        else if (PlayerPrefs.GetInt("Car4") == 1)
        {
            Bus_Lights[0].SetActive(false);
            Bus_Lights[1].SetActive(false);
            Bus_Lights[2].SetActive(false);
            Bus_Lights[3].SetActive(true);
            Bus_Lights[4].SetActive(false);

            Drivers[0].SetActive(false);
            Drivers[1].SetActive(false);
            Drivers[2].SetActive(false);
            Drivers[3].SetActive(true);
            Drivers[4].SetActive(false);

            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(true);
            Bus_DummyArmy[4].SetActive(false);

            BUS[0].SetActive(false);
            BUS[1].SetActive(false);
            BUS[2].SetActive(false);
            BUS[3].SetActive(true);
            BUS[4].SetActive(false);

            D[0].SetActive(false);
            D[1].SetActive(false);
            D[2].SetActive(false);
            D[3].SetActive(true);
            D[4].SetActive(false);

            BusTyres[0].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[1].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[2].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[3].GetComponent<MeshRenderer>().enabled = false;
            Tyres[1].SetActive(false);
            Tyres[2].SetActive(false);
            Tyres[3].SetActive(true);
            Tyres[4].SetActive(false);
        }

        else if (PlayerPrefs.GetInt("Car5") == 1)
        {

            // This is the last branch, so if none of the five keys is 1 the method ends without
            // touching any object.
            Bus_Lights[0].SetActive(false);
            Bus_Lights[1].SetActive(false);
            Bus_Lights[2].SetActive(false);
            Bus_Lights[3].SetActive(false);
            Bus_Lights[4].SetActive(true);

            Drivers[0].SetActive(false);
            Drivers[1].SetActive(false);
            Drivers[2].SetActive(false);
            Drivers[3].SetActive(false);
            Drivers[4].SetActive(true);

            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(true);

            BUS[0].SetActive(false);
            BUS[1].SetActive(false);
            BUS[2].SetActive(false);
            BUS[3].SetActive(false);
            BUS[4].SetActive(true);

            D[0].SetActive(false);
            D[1].SetActive(false);
            D[2].SetActive(false);
            D[3].SetActive(false);
            D[4].SetActive(true);

            // Car 5 uses Tyres[4], the highest index read, so Tyres needs five entries.
            BusTyres[0].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[1].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[2].GetComponent<MeshRenderer>().enabled = false;
            BusTyres[3].GetComponent<MeshRenderer>().enabled = false;
            Tyres[1].SetActive(false);
            Tyres[2].SetActive(false);
            Tyres[3].SetActive(false);
            Tyres[4].SetActive(true);
        }
    }
}
