/*
 * Each Camera call moves through four states. The first shows Front, the next two hide both
 * objects, and the fourth shows Lights and resets count, so the fifth call shows Front again.
 */
using UnityEngine;

public class Camera_Script2 : MonoBehaviour
{
    int count;

    public GameObject Lights, Front;


    public void Camera()
    {
        if (count == 0)
        {

            Lights.SetActive(false);
            Front.SetActive(true);
            count++;


        }
        else if (count == 1)
        {
            Lights.SetActive(false);
            Front.SetActive(false);
            count++;
        }
        else if (count == 2)
        {
            Lights.SetActive(false);
            Front.SetActive(false);
            count++;
        }
        else if (count == 3)
        {
            Lights.SetActive(true);
            Front.SetActive(false);
            count = 0;
        }
    }
}
