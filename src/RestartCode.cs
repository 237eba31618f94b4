using UnityEngine;

/// <summary>
/// Cam is set by the level's restart and exit buttons; nothing reads it yet.
/// </summary>
public class RestartCode : MonoBehaviour
{
    public static bool Cam;
}
