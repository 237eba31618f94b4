using UnityEngine;

/// <summary>
/// Hides the cash button once the "Cash" key is 1; nothing here shows it again.
/// </summary>
public class Cash : MonoBehaviour
{
    public GameObject Cash_Button;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (PlayerPrefs.GetInt("Cash") == 1)
        {

            Cash_Button.SetActive(false);


        }




    }
}
