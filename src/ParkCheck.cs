/*
 * Shows Park while a Player-tagged collider stays inside this trigger and hides it when that
 * collider leaves.
 */
using UnityEngine;

public class ParkCheck : MonoBehaviour
{
    public GameObject Park;

    private void OnTriggerStay(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Park.SetActive(true);
        }
    }
   private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            Park.SetActive(false);
        }
    }
}
