/*
 * When loaded, sets all three "L2_S" keys to 1.
 */
using UnityEngine;

public class CheckStars2_L3 : MonoBehaviour
{

    void Awake()
    {
        PlayerPrefs.SetInt("L2_S1", 1);
        PlayerPrefs.SetInt("L2_S2", 1);
        PlayerPrefs.SetInt("L2_S3", 1);
    }
}
