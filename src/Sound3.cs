using UnityEngine;

/// <summary>
/// Level sound: silent while the pause menu holds it (PauseSoundoff) or while "S" is 1, which the
/// main menu stores for sound off; it plays again once PauseSound is set.
/// </summary>
public class Sound3 : MonoBehaviour
{
    public static bool PauseSound;
    public static bool PauseSoundoff;

    // Update is called once per frame
    void Update()
    {
        if (PauseSoundoff || PlayerPrefs.GetInt("S") == 1)
        {
            GetComponent<AudioSource>().Pause();
        }
        else if (PauseSound)
        {
            GetComponent<AudioSource>().UnPause();
        }
    }
}
