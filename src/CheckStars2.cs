/*
 * At start, activates Levels[0], [1] or [2] at random; the integer upper bound 3 is excluded.
 */
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.Advertisements;

public class CheckStars2 : MonoBehaviour
{
    int Stars;

    public GameObject[] Levels;
    // Use this for initialization
    void Start()
    {
        Stars = Random.Range(0, 3);
        Levels[Stars].SetActive(true);
    }
}
