/*
 * Each frame, mirrors the saved keys "L1_S1" to "L1_S3" onto three star objects. A value of 1
 * shows its star; any other value hides it, including an unset key, which reads as 0.
 */
using UnityEngine;

public class CheckStars_L1_SL : MonoBehaviour
{


    public GameObject[] Star;

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("L1_S1") == 1)
        {
            Star[0].SetActive(true);
        }
        else
        {
            Star[0].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L1_S2") == 1)
        {
            Star[1].SetActive(true);
        }
        else
        {
            Star[1].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L1_S3") == 1)
        {
            Star[2].SetActive(true);
        }
        else
        {
            Star[2].SetActive(false);
        }
    }
}
