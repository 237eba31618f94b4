/*
 * When loaded, sets all three "L1_S" keys to 1.
 */
using UnityEngine;

public class CheckStars_L1_3 : MonoBehaviour
{

    void Awake()
    {
        PlayerPrefs.SetInt("L1_S1", 1);
        PlayerPrefs.SetInt("L1_S2", 1);
        PlayerPrefs.SetInt("L1_S3", 1);
    }
}
