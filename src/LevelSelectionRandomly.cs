/*
 * Activates one random entry of Levels on Start; the array needs at least nine entries.
 */
using UnityEngine;

public class LevelSelectionRandomly : MonoBehaviour {
    int index;
    public GameObject[] Levels;
    
    void Start () {
        // The integer Random.Range excludes its upper bound, so index is 0 to 8 and any entries
        // after the ninth are never picked.
        index = Random.Range(0, 9);
        Levels[index].SetActive(true);
    }

}
