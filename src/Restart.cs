/*
 * Every frame, shows levelpannel when the Restart1 pref is 1 and hides it otherwise, including
 * when the key is unset and reads as 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Restart : MonoBehaviour
{
    public GameObject levelpannel;

    void Start()
    {

                   


    }

    private void Update()
    {

         
            if (PlayerPrefs.GetInt("Restart1") == 1)
            {
                levelpannel.SetActive(true);
            }
            else
            {
                levelpannel.SetActive(false);
            }


          
        
    }
}
