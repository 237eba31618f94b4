// Stand-in for the popup asset's base class, which PlayPopupOpener overrides.
using UnityEngine;

public class PopupOpener : MonoBehaviour
{
    public virtual void OpenPopup() { }
}
