using UnityEngine;

/// <summary>
/// Applies the requests that CheckHit sets: HitN shows hit object N-1 and GO shows the game-over
/// panel. Like Check_Traffic's requests, each is cleared once applied.
/// </summary>
public class GameOverHit : MonoBehaviour
{
    public static bool GO;
    public static bool Hit1, Hit2, Hit3, Hit4, Hit5;

    public GameObject[] HitObjects;
    public GameObject GameOverPannel;

    // Update is called once per frame
    void Update()
    {
        if (Hit1)
        {
            HitObjects[0].SetActive(true);
            Hit1 = false;
        }
        if (Hit2)
        {
            HitObjects[1].SetActive(true);
            Hit2 = false;
        }
        if (Hit3)
        {
            HitObjects[2].SetActive(true);
            Hit3 = false;
        }
        if (Hit4)
        {
            HitObjects[3].SetActive(true);
            Hit4 = false;
        }
        if (Hit5)
        {
            HitObjects[4].SetActive(true);
            Hit5 = false;
        }
        if (GO)
        {
            GameOverPannel.SetActive(true);
            GO = false;
        }
    }
}
