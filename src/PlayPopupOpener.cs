/*
 * Subclasses PopupOpener with an empty OpenPopup override and a public starsObtained count.
 */
using UnityEngine;

public class PlayPopupOpener : PopupOpener
{
    
    public int starsObtained;
    public override void OpenPopup()
    {
    }

}
