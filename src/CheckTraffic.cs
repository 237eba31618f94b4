/*
 * When a Player-tagged collider enters the trigger, this hides T1 and shows T2; later entries just
 * repeat the switch.
 */
using UnityEngine;

public class CheckTraffic : MonoBehaviour
{
    public GameObject T1;
    public GameObject T2;

    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.tag == "Player")
        {

            T1.SetActive(false);
            T2.SetActive(true);
        }
    }
}
