/*
 * Every frame, this reads five saved integer keys in a fixed order and leaves one of five scene
 * objects active: the one matching the first key that holds 1. Earlier keys win, so if "Car1" and
 * "Car3" both hold 1, only element 0 shows. When no key holds 1, nothing changes and the objects
 * keep their last state.
 */
using UnityEngine;

public class Bus_Array : MonoBehaviour
{


    /// <summary>
    /// Needs at least five entries, because indices 0 to 4 are used directly and a shorter array
    /// throws on the first matching branch.
    /// </summary>
    public GameObject[] Bus_DummyArmy;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("Car1") == 1)
        {
            Bus_DummyArmy[0].SetActive(true);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Car2") == 1)
        {
            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(true);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Car3") == 1)
        {
            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(true);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Car4") == 1)
        {
            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(true);
            Bus_DummyArmy[4].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Car5") == 1)
        {
            Bus_DummyArmy[0].SetActive(false);
            Bus_DummyArmy[1].SetActive(false);
            Bus_DummyArmy[2].SetActive(false);
            Bus_DummyArmy[3].SetActive(false);
            Bus_DummyArmy[4].SetActive(true);
        }

    }

}
