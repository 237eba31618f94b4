/*
 * Shows PickPassengersText while a Player-tagged collider stays inside this trigger and hides it
 * on exit.
 */
using UnityEngine;

public class PickPassengers : MonoBehaviour
{
    public GameObject PickPassengersText;
    private void OnTriggerStay(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PickPassengersText.SetActive(true);


        }
    }

    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PickPassengersText.SetActive(false);

        }
    }
}
