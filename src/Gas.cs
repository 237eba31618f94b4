/*
 * Shows or hides the first five Gas_ objects together while playing the GasIN or GasOUT clip on
 * the button's Animation. Gas_ needs at least five entries, and any entries after the fifth are
 * left untouched.
 */
using UnityEngine;

public class Gas : MonoBehaviour {
    public GameObject Button;
    public GameObject[] Gas_;

    public void IN () {

        Button.GetComponent<Animation>().Play("GasIN");
        Gas_[0].SetActive(true);
        Gas_[1].SetActive(true);
        Gas_[2].SetActive(true);
        Gas_[3].SetActive(true);
        Gas_[4].SetActive(true);
    }
    public void OUT () {

        Button.GetComponent<Animation>().Play("GasOUT");
        Gas_[0].SetActive(false);
        Gas_[1].SetActive(false);
        Gas_[2].SetActive(false);
        Gas_[3].SetActive(false);
        Gas_[4].SetActive(false);
    }
}
