/*
 * Shows PickPassenger while the player stays in the trigger with the static Check_Brake true.
 * Leaving hides it and resets Check_Brake, which all instances share.
 */
using UnityEngine;

public class PickPassenger1 : MonoBehaviour
{
    public GameObject PickPassenger;
    public static bool Check_Brake = false;
    
    private void OnTriggerStay(Collider col)
    {
        if (col.gameObject.tag == "Player" && Check_Brake == true)
        {
            PickPassenger.SetActive(true);
        }
    }

    private void OnTriggerExit(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            PickPassenger.SetActive(false);
            Check_Brake = false;
        }
    }
}
