/*
 * When loaded, sets "L2_S1" to 1 and clears "L2_S2" and "L2_S3".
 */
using UnityEngine;

public class CheckStars2_L1 : MonoBehaviour
{
    void Awake()
    {
        PlayerPrefs.SetInt("L2_S1", 1);
        PlayerPrefs.SetInt("L2_S2", 0);
        PlayerPrefs.SetInt("L2_S3", 0);
    }

}
