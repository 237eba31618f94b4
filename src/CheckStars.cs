/*
 * At start, activates one random entry of Levels among indices 0, 1 and 2.
 */
using UnityEngine;

public class CheckStars : MonoBehaviour
{
    int index;

    public GameObject[] Levels;
    // Use this for initialization
    void Start()
    {

        index = Random.Range(0, 3);
        Levels[index].SetActive(true);
    }
}
