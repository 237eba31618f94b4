/*
 * Mirrors the level 2 keys each frame, keeping Star[i] active only while "L2_S{i+1}" holds 1.
 * Values written by the level scripts appear on the next frame.
 */
using UnityEngine;

public class CheckStars_L2_SL : MonoBehaviour
{
    public GameObject[] Star;
    void Update()
    {
        if (PlayerPrefs.GetInt("L2_S1") == 1)
        {
            Star[0].SetActive(true);
        }
        else
        {
            Star[0].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L2_S2") == 1)
        {
            Star[1].SetActive(true);
        }
        else
        {
            Star[1].SetActive(false);
        }

        if (PlayerPrefs.GetInt("L2_S3") == 1)
        {
            Star[2].SetActive(true);
        }
        else
        {
            Star[2].SetActive(false);
        }
    }
}
