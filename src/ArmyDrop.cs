/*
 * Runs a timed sequence that starts in Start, where each step schedules the next with Invoke. It
 * shows one Army object per step and hides Army_Sit in groups of five, so Army needs 5 elements
 * and Army_Sit needs 25. The last step hides Levels, shows LC, requests ads unless ADSUNLOCK is 1,
 * and sends one Level_Complete analytics event for each static level flag that is set.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Collections.Generic;
using admob ;

public class ArmyDrop : MonoBehaviour {

	public GameObject[] Army;
	public GameObject[] Army_Sit;
	public GameObject LC;
	public GameObject Levels;
	/// <summary>
	/// These flags are static, so they are shared by every instance and survive until changed; t5
	/// reports and clears each one that is true, so several set at once each send their own event.
	/// </summary>
	public static bool Level1 , Level2 , Level3 , Level4 , Level5 , Level6 , Level7 , Level8 ,
	Level9 , Level10 , Level11 , Level12 , Level13 , Level14;
	/// <summary>
	/// Set true in Start and cleared by the first t5, so the level-completed ad call happens at
	/// most once for this component.
	/// </summary>
	bool OnlyOnce;
	// Use this for initialization
	void Start () 
	{
		OnlyOnce = true;
		Army [0].SetActive (true);
		Army_Sit [0].SetActive (false);
		// Timeline from here: t1 at 1 s, t2 at 2 s, t3 at 3 s, t4 at 4 s, and t5 at 10 s, each
		// scheduled by the step before it.
		Invoke ("t1", 1f);
	}

	void t1()
	{
		Army [1].SetActive (true);
		Army_Sit [0].SetActive (false);
		Army_Sit [1].SetActive (false);
		Army_Sit [2].SetActive (false);
		Army_Sit [3].SetActive (false);
		Army_Sit [4].SetActive (false);
		Invoke ("t2", 1f);
	}

	void t2()
	{
		Army [2].SetActive (true);
		Army_Sit [5].SetActive (false);
		Army_Sit [6].SetActive (false);
		Army_Sit [7].SetActive (false);
		Army_Sit [8].SetActive (false);
		Army_Sit [9].SetActive (false);
		Invoke ("t3", 1f);
	}

	void t3()
	{
		Army [3].SetActive (true);
		Army_Sit [10].SetActive (false);
		Army_Sit [11].SetActive (false);
		Army_Sit [12].SetActive (false);
		Army_Sit [13].SetActive (false);
		Army_Sit [14].SetActive (false);
		Invoke ("t4", 1f);
	}


	void t4()
	{
		Army [4].SetActive (true);
		Army_Sit [15].SetActive (false);
		Army_Sit [16].SetActive (false);
		Army_Sit [17].SetActive (false);
		Army_Sit [18].SetActive (false);
		Army_Sit [19].SetActive (false);
		// This longer gap leaves the last Army object showing for 6 seconds before t5 hides Levels
		// and shows LC.
		Invoke ("t5", 6f);
	}

	void t5()
	{
		Levels.SetActive (false);
		Army_Sit [20].SetActive (false);
		Army_Sit [21].SetActive (false);
		Army_Sit [22].SetActive (false);
		Army_Sit [23].SetActive (false);
		Army_Sit [24].SetActive (false);
		if (OnlyOnce) {
			if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
				LanteVexADS.LevelCompletedAD ();
			}
			OnlyOnce = false;
		}
			
		// Unlike the ad above, this banner request is not guarded by OnlyOnce, so it repeats
		// whenever t5 runs while ADSUNLOCK is not 1.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") != 1) {
			Admob.Instance ().showBannerRelative (AdSize.MediumRectangle, AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
		}
		LC.SetActive (true);
		// Example: if only Level3 is true, one event with Level_Complete = 3 is sent and Level3
		// becomes false, so a later t5 sends nothing for it.
		if (Level1) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 1 } });
			Level1 = false;
		}
		if (Level2) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 2 } });
			Level2 = false;
		}
		if (Level3) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 3 } });
			Level3 = false;
		}
		if (Level4) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 4 } });
			Level4 = false;
		}
		if (Level5) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 5 } });
			Level5 = false;
		}
		if (Level6) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 6 } });
			Level6 = false;
		}
		if (Level7) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 7 } });
			Level7 = false;
		}
		if (Level8) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 8 } });
			Level8 = false;
		}
		if (Level9) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 9 } });
			Level9 = false;
		}
		if (Level10) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 10 } });
			Level10 = false;
		}
		if (Level11) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 11 } });
			Level11 = false;
		}
		if (Level12) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 12 } });
			Level12 = false;
		}
		if (Level13) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 13 } });
			Level13 = false;
		}
		if (Level14) {
			Analytics.CustomEvent ("Level_Complete", new Dictionary<string, object> { { "Level_Complete", 14 } });
			Level14 = false;
		}
	}
}
