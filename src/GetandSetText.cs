using UnityEngine;
using UnityEngine.UI;

public class GetandSetText : MonoBehaviour {
    public AudioClip Click;
    /// <summary>
    /// Shows the saved driver name on Start and saves a new one from the input field when Enter is
    /// pressed. Close hides the panel without saving and without the click sound.
    /// </summary>
    public GameObject DriverNamePannel;
    public InputField DriverName;
    public Text ShowName;


    private void Start() {
        ShowName.text = PlayerPrefs.GetString("ShowName");
    }
    public void Enter () {

        AudioSource.PlayClipAtPoint(Click, transform.position);
        DriverNamePannel.SetActive(false);
        // The label is refreshed from the stored value, so it shows exactly what was saved.
        PlayerPrefs.SetString("ShowName", DriverName.text);


        ShowName.text = PlayerPrefs.GetString("ShowName");
    }
    public void Close () {

        DriverNamePannel.SetActive(false);
    }
}
