/*
 * Counts player collisions on a UI fill bar. Each counted hit adds 0.2 to Fill.fillAmount and
 * raises the next GameOverHit flag in order, and a full bar sets GameOverHit.GO on every frame it
 * stays full. A hit disarms counting until the next Update re-arms it, so several contacts between
 * two Updates count once.
 */
using UnityEngine.UI;
using UnityEngine;

public class CheckHit : MonoBehaviour
{
    public Image Fill;

    bool Check_Hit;
    bool Check_Hit_Active;
    int count;
    // Use this for initialization
    void Start()
    {
        Check_Hit = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (Check_Hit_Active)
        {
            Check_Hit = true;
            Check_Hit_Active = false;
        }

        if (Fill.fillAmount == 1)
        {

            GameOverHit.GO = true;
        }
    }
    private void OnCollisionEnter(Collision col)
    {

        if (col.gameObject.tag == "Player")
        {

            Check_Hit_Active = true;
            if (Check_Hit)
            {
                Fill.fillAmount += 0.2f;

                print("Hit");

                Check_Hit = false;


                // Picks which flag to raise: the first hit sets Hit1, the second Hit2, and so on
                // up to Hit5. After that, count stays at 4, so later hits set Hit5 again.
                if (count == 0)
                {
                    GameOverHit.Hit1 = true;
                    count++;
                }
                else if (count == 1)
                {
                    GameOverHit.Hit2 = true;
                    count++;
                }
                else if (count == 2)
                {
                    GameOverHit.Hit3 = true;
                    count++;
                }
                else if (count == 3)
                {
                    GameOverHit.Hit4 = true;
                    count++;
                }
                else if (count == 4)
                {
                    GameOverHit.Hit5 = true;
                }
            }
        }
    }
}
