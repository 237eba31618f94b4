using UnityEngine;

public class CheckStars2_L2 : MonoBehaviour
{
    void Awake()
    {
        // Sets stars one and three but leaves two at 0.
        PlayerPrefs.SetInt("L2_S1", 1);
        PlayerPrefs.SetInt("L2_S2", 0);
        PlayerPrefs.SetInt("L2_S3", 1);
    }

}
