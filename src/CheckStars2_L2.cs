using UnityEngine;

public class CheckStars2_L2 : MonoBehaviour
{
    void Awake()
    {
        // Writes a two-star result for level 2 on load.
        PlayerPrefs.SetInt("L2_S1", 1);
        PlayerPrefs.SetInt("L2_S2", 1);
        PlayerPrefs.SetInt("L2_S3", 0);
    }

}
