/*
 * When loaded, sets "L1_S1" and "L1_S2" to 1 and clears "L1_S3".
 */
using UnityEngine;

public class CheckStars_L1_2 : MonoBehaviour
{
    void Awake()
    {
        PlayerPrefs.SetInt("L1_S1", 1);
        PlayerPrefs.SetInt("L1_S2", 1);
        PlayerPrefs.SetInt("L1_S3", 0);
    }

}
