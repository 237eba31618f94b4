/*
 * Downloads an XML ad configuration from URL once per run and stores its switch codes and five
 * house-ad records in statics. It also routes game events to ad networks. Start parses the codes,
 * then loads the images in this order: interstitial, main menu, loading screen, gameplay, panels.
 * It sets interIsReady after the first image and adsAreReady after the last. Each event method
 * reads the code parsed for its event and calls one Short or Long placement. Each placement
 * requires showads to be "01", and most also require ADSUNLOCK not to be 1. It then tries AdMob,
 * Unity Ads, Vungle and the GambitInter house interstitial in its own fixed order.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using System.Xml;
using admob;

/// <summary>
/// All ad state is static, so the event methods can be called from any scene without a reference,
/// and this component stays alive through DontDestroyOnLoad.
/// </summary>
public class LanteVexADS : MonoBehaviour
{
    
//AD TEXTURES

    public static Ad_Contents mainMenuAD = new Ad_Contents();
    public static Ad_Contents loadingScreenAD = new Ad_Contents();
    public static Ad_Contents gameplayAD = new Ad_Contents();
    public static Ad_Contents panelsAD = new Ad_Contents();
    /// <summary>
    /// Only ad_Icon and ad_link are filled for the interstitial; its heading and body keep the
    /// constructor's empty strings.
    /// </summary>
    public static Ad_Contents interAD = new Ad_Contents();

    /// <summary>
    /// One house-ad record. The strings start empty so readers see "" before the download, while
    /// ad_Icon stays null until its image has been loaded.
    /// </summary>
    public class Ad_Contents
    {
        public Texture2D ad_Icon;
        public string ad_heading;
        public string ad_body;
        public string ad_link;

        public Ad_Contents()
        {
            ad_heading = "";
            ad_body = "";
            ad_link = "";
        }
    }

// ID NUMBERS

	public static string pauseAD = string.Empty; 
	/// <summary>
	/// Each event code holds the InnerText of its XML element, such as "01". If the element was
	/// never read, the code stays empty, and the event methods then pick a fixed default placement.
	/// </summary>
	public static string failedAD = string.Empty; 
	public static string completeAD = string.Empty; 
	public static string loadingAD = string.Empty; 
	public static string exitAD = string.Empty; 
	public static string backAD = string.Empty; 
	public static string showSplash = string.Empty; 
    /// <summary>
    /// Master switch: placements act only when it equals exactly "01". Any other text, including
    /// the empty string before a successful download, turns every placement off.
    /// </summary>
    public static string showads = string.Empty; 

// OTHER GLOBAL VARIABLES
    
    public string URL;
    /// <summary>
    /// Taken from the same GameObject in Start. Placements that fall back to the house interstitial
    /// start ShowInter on it by name, so Start must have run before an event method reaches that
    /// fallback.
    /// </summary>
    public static GambitInter gambitInterstitial;

    public static string version_number;
    public static string moreGames_link;

    /// <summary>
    /// interIsReady becomes true once the interstitial image and link are stored; adsAreReady
    /// becomes true only after all four other records are also filled.
    /// </summary>
    public static bool adsAreReady, interIsReady;
    /// <summary>
    /// Set only at the end of a successful download and parse, so a connection error leaves it
    /// false.
    /// </summary>
    public static bool once;
    /// <summary>
    /// GambitAdsInitialization.Start fills vunglePlacementID_Static and admobRewardedID_Static; the
    /// Vungle placements below read vunglePlacementID_Static.
    /// </summary>
    public static string vunglePlacementID_Static, admobRewardedID_Static, admobNativeID_Static;
    /// <summary>
    /// Scratch values reused by the TryGetValue calls for every placement in turn.
    /// </summary>
    private string image_url = string.Empty;
    private string heading_text = string.Empty;
    private string body_text = string.Empty;
    private string game_link = string.Empty;

//LOCAL GLOBALS
    List<Dictionary<string, string>> Ads_Placements = new List<Dictionary<string, string>>();
    /// <summary>
    /// Replaced with a new dictionary for each ad_placement element before it is appended, so the
    /// list indices follow document order.
    /// </summary>
    private Dictionary<string, string> ad;

    //START

    private IEnumerator Start ()
    {
        // Keeps this object, and the GambitInter reference taken from it, alive across scene
        // loads.
        DontDestroyOnLoad (gameObject);
        
        // Refreshed on every Start, even when once is already true, so the static always points at
        // a live component.
        gambitInterstitial = GetComponent<GambitInter>();

        // Only the first run downloads; after a successful download, a later Start does nothing
        // beyond the lines above.
        if (once == false)
        {
            WWW www = new WWW (URL);
            yield return www;
            Debug.Log ("Connecting to server");

            // On error nothing is parsed: every code and showads stay empty, no record is filled,
            // and once stays false.
            if (www.error != null)
            {
                Debug.Log ("Connection Error");
            }

            else
            {
                Debug.Log ("Reading File");

                XmlDocument xmlDoc = new XmlDocument ();
                // With a null resolver, LoadXml does not fetch external DTDs or entities that the
                // downloaded text refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml (www.text);

                // GetElementsByTagName matches at any depth. If a tag appears more than once, each
                // match overwrites the static, so the last one in document order wins. A missing
                // tag leaves the static at its previous value.
                XmlNodeList game_version = xmlDoc.GetElementsByTagName ("game_version");
                foreach (XmlNode game_version_0 in game_version)
                {
                    if (game_version_0.Name == "game_version")
                    {
                        version_number = game_version_0.InnerText;
                    }
                }

                XmlNodeList show_ads = xmlDoc.GetElementsByTagName ("show_ads");
                    foreach (XmlNode show_ads_0 in show_ads)
                {
                    if (show_ads_0.Name == "show_ads")
                    {
                        showads = show_ads_0.InnerText;
                    }
                }

                XmlNodeList show_splash = xmlDoc.GetElementsByTagName ("show_splash");
                    foreach (XmlNode show_splash_0 in show_splash)
                {
                    if (show_splash_0.Name == "show_splash")
                    {
                        showSplash = show_splash_0.InnerText;
                    }
                }

                XmlNodeList loading_screen = xmlDoc.GetElementsByTagName ("loading_screen");
                foreach (XmlNode loading_0 in loading_screen)
                {
                    if (loading_0.Name == "loading_screen")
                    {
                        loadingAD = loading_0.InnerText;
                    }
                }

                XmlNodeList exit_game = xmlDoc.GetElementsByTagName ("exit_game");
                foreach (XmlNode exit_game_0 in exit_game)
                {
                    if (exit_game_0.Name == "exit_game")
                    {
                        exitAD = exit_game_0.InnerText;
                    }
                }
                XmlNodeList back_button = xmlDoc.GetElementsByTagName ("back_button");
                foreach (XmlNode back_button_0 in back_button)
                {
                    if (back_button_0.Name == "back_button")
                    {
                        backAD = back_button_0.InnerText;
                    }
                }

                XmlNodeList pause_game = xmlDoc.GetElementsByTagName ("pause_game");
                foreach (XmlNode pause_game_0 in pause_game)
                {
                    if (pause_game_0.Name == "pause_game")
                    {
                        pauseAD = pause_game_0.InnerText;
                    }
                }

                XmlNodeList level_complete = xmlDoc.GetElementsByTagName ("level_complete");
                foreach (XmlNode leve_complete_0 in level_complete)
                {
                    if (leve_complete_0.Name == "level_complete")
                    {
                        completeAD = leve_complete_0.InnerText;
                    }
                }

                XmlNodeList level_failed = xmlDoc.GetElementsByTagName ("level_failed");
                foreach (XmlNode level_0 in level_failed)
                {
                    if (level_0.Name == "level_failed")
                    {
                        failedAD = level_0.InnerText;
                    }
                }

                // Read into moreGames_link; no code in this class uses it after storing it.
                XmlNodeList more_games = xmlDoc.GetElementsByTagName ("moregames_link");
                foreach (XmlNode moregames_0 in more_games)
                {
                    if (moregames_0.Name == "moregames_link")
                    {
                        moreGames_link = moregames_0.InnerText;
                    }
                }
                // Each ad_placement element becomes one dictionary, in document order. Index 0 is
                // the main menu, 1 the loading screen, 2 gameplay, 3 panels and 4 the
                // interstitial, as read below.
                XmlNodeList ads_list = xmlDoc.GetElementsByTagName ("ad_placement");

                foreach (XmlNode splitList in ads_list)
                {
                    XmlNodeList ad_list = splitList.ChildNodes;
                    ad = new Dictionary<string, string> ();

                    // Only direct children are examined; children with names other than the four
                    // below are ignored.
                    foreach (XmlNode mainlevelList in ad_list)
                    {
                        if (mainlevelList.Name == "image_url")
                        {
                            // Dictionary.Add throws if a placement repeats a child, for example
                            // two image_url elements. That exception ends the coroutine before
                            // once is set.
                            ad.Add ("image_url", mainlevelList.InnerText);
                        }

                        if (mainlevelList.Name == "heading_text")
                        {
                            ad.Add ("heading_text", mainlevelList.InnerText);
                        }

                        if (mainlevelList.Name == "body_text")
                        {
                            ad.Add ("body_text", mainlevelList.InnerText);
                        }
                        if (mainlevelList.Name == "game_link")
                        {
                            ad.Add ("game_link", mainlevelList.InnerText);
                        }

                    }
                    // A placement with none of the four children is still added as an empty
                    // dictionary, so it keeps its index.
                    Ads_Placements.Add (ad);
                }
                    // Called after the switch codes are parsed, because it reads showads and
                    // showSplash.
                    StartAppShowSplash();
                    //INTERSTITIAL AD
                    Ads_Placements[4].TryGetValue ("image_url", out image_url);
                    WWW adimage = new WWW (image_url);
                    // Each image is awaited in turn, so the five downloads run one after another
                    // rather than in parallel.
                    yield return adimage;
                    Debug.Log ("Retrieving ADs");
                    interAD.ad_Icon = adimage.texture;

                    Ads_Placements[4].TryGetValue ("game_link", out game_link);
                    interAD.ad_link = game_link;  

                    // From here on, ShowInter and every interstitial fallback can display it, even
                    // while later images are still downloading.
                    interIsReady = true;
                    
                    
                    //MAIN MENU AD
                    Ads_Placements[0].TryGetValue ("image_url", out image_url);
                    WWW ad0image = new WWW (image_url);
                    yield return ad0image;
                    Debug.Log ("Retrieving ADs");
                    mainMenuAD.ad_Icon = ad0image.texture;

                    // If a key is missing, TryGetValue writes null into heading_text, and that
                    // null replaces the record's empty string.
                    Ads_Placements[0].TryGetValue ("heading_text", out heading_text);
                    mainMenuAD.ad_heading = heading_text;


                    Ads_Placements[0].TryGetValue ("body_text", out body_text);
                    mainMenuAD.ad_body = body_text;


                    Ads_Placements[0].TryGetValue ("game_link", out game_link);
                    mainMenuAD.ad_link = game_link;

                    //LOADING AD
                    Ads_Placements[1].TryGetValue ("image_url", out image_url);
                    WWW ad1image = new WWW (image_url);
                    yield return ad1image;
                    Debug.Log ("Retrieving ADs");
                    loadingScreenAD.ad_Icon = ad1image.texture;

                    Ads_Placements[1].TryGetValue ("heading_text", out heading_text);
                    loadingScreenAD.ad_heading = heading_text;


                    Ads_Placements[1].TryGetValue ("body_text", out body_text);
                    loadingScreenAD.ad_body = body_text;


                    Ads_Placements[1].TryGetValue ("game_link", out game_link);
                    loadingScreenAD.ad_link = game_link;


                    //GAMEPLAY AD
                    Ads_Placements[2].TryGetValue ("image_url", out image_url);
                    WWW ad2image = new WWW (image_url);
                    yield return ad2image;
                    Debug.Log ("Retrieving ADs");
                    gameplayAD.ad_Icon = ad2image.texture;

                    Ads_Placements[2].TryGetValue ("heading_text", out heading_text);
                    gameplayAD.ad_heading = heading_text;


                    Ads_Placements[2].TryGetValue ("body_text", out body_text);
                    gameplayAD.ad_body = body_text;


                    Ads_Placements[2].TryGetValue ("game_link", out game_link);
                    gameplayAD.ad_link = game_link;


                    //Panel AD
                    Ads_Placements[3].TryGetValue ("image_url", out image_url);
                    WWW ad3image = new WWW (image_url);
                    yield return ad3image;
                    Debug.Log ("Retrieving ADs");
                    panelsAD.ad_Icon = ad3image.texture;

                    Ads_Placements[3].TryGetValue ("heading_text", out heading_text);
                    panelsAD.ad_heading = heading_text;


                    Ads_Placements[3].TryGetValue ("body_text", out body_text);
                    panelsAD.ad_body = body_text;


                    Ads_Placements[3].TryGetValue ("game_link", out game_link);
                    panelsAD.ad_link = game_link;
                    
                    // Set only after all five images have been stored, so readers of mainMenuAD,
                    // loadingScreenAD, gameplayAD and panelsAD can test it first.
                    adsAreReady = true;
                   

                    Debug.Log ("Displaying ADs");
                    // Marks the download as done, so a later Start on a new copy of this component
                    // skips the fetch.
                    once = true;
                }
            }
    }

    //AD FUNCTIONS

    public static void StartAppShowSplash()
    {
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1 && showSplash == "01")
        {
        }

    }

    /// <summary>
    /// Maps the back_button code to a short placement. "01" to "07" choose Placement01_Short to
    /// Placement07_Short. An empty code uses Placement05_Short, and any other text matches no case
    /// and shows nothing. An empty code with showads at "01" only happens when the XML lacked
    /// back_button. After a failed download showads is also empty, so no placement shows anything.
    /// </summary>
    public static void BackButtonAD()
    {
        switch (LanteVexADS.backAD)
        {
            case "01":
                Placement01_Short();
                break;
            case "02":
                Placement02_Short();
                break;
            case "03":
                Placement03_Short();
                break;
            case "04":
                Placement04_Short();
                break;
            case "05":
                Placement05_Short();
                break;
            case "06":
                Placement06_Short();
                break;
            case "07":
                Placement07_Short();
                break;
            case "":
                Placement05_Short();
                break;
        }
        
    }

    /// <summary>
    /// Same mapping for exit_game; an empty code defaults to Placement03_Short, the Vungle
    /// placement.
    /// </summary>
    public static void ExitGameAD()
    {
        switch (LanteVexADS.exitAD)
        {
            case "01":
                Placement01_Short();
                break;
            case "02":
                Placement02_Short();
                break;
            case "03":
                Placement03_Short();
                break;
            case "04":
                Placement04_Short();
                break;
            case "05":
                Placement05_Short();
                break;
            case "06":
                Placement06_Short();
                break;
            case "07":
                Placement07_Short();
                break;
            case "":
                Placement03_Short();
                break;
        }
        
    }

    /// <summary>
    /// Same mapping for loading_screen; an empty code defaults to Placement01_Short, the AdMob
    /// interstitial.
    /// </summary>
    public static void LoadingScreenAD()
    {
        switch (LanteVexADS.loadingAD)
        {
            case "01":
                Placement01_Short();
                break;
            case "02":
                Placement02_Short();
                break;
            case "03":
                Placement03_Short();
                break;
            case "04":
                Placement04_Short();
                break;
            case "05":
                Placement05_Short();
                break;
            case "06":
                Placement06_Short();
                break;
            case "07":
                Placement07_Short();
                break;
            case "":
                Placement01_Short();
                break;
        }
        
    }

    /// <summary>
    /// Pause uses the long placements, which accept "01" to "08". An empty code defaults to
    /// Placement04_Long, which tries Unity Ads, then Vungle, then AdMob, then the house ad. Unknown
    /// text shows nothing.
    /// </summary>
    public static void PauseGameAD()
    {
        switch (LanteVexADS.pauseAD)
        {
            case "01":
                Placement01_Long();
                break;
            case "02":
                Placement02_Long();
                break;
            case "03":
                Placement03_Long();
                break;
            case "04":
                Placement04_Long();
                break;
            case "05":
                Placement05_Long();
                break;
            case "06":
                Placement06_Long();
                break;
            case "07":
                Placement07_Long();
                break;
            case "08":
                Placement08_Long();
                break;
            case "":
                Placement04_Long();
                break;
        }
        
    }

    /// <summary>
    /// Long mapping for level_failed; an empty code defaults to Placement05_Long, which tries
    /// networks in the same order as Placement04_Long.
    /// </summary>
    public static void LevelFailedAD()
    {
        switch (LanteVexADS.failedAD)
        {
            case "01":
                Placement01_Long();
                break;
            case "02":
                Placement02_Long();
                break;
            case "03":
                Placement03_Long();
                break;
            case "04":
                Placement04_Long();
                break;
            case "05":
                Placement05_Long();
                break;
            case "06":
                Placement06_Long();
                break;
            case "07":
                Placement07_Long();
                break;
            case "08":
                Placement08_Long();
                break;
            case "":
                Placement05_Long();
                break;
        }
      
    }

    /// <summary>
    /// Long mapping for level_complete; an empty code defaults to Placement01_Long, which tries
    /// Vungle first.
    /// </summary>
    public static void LevelCompletedAD()
    {

        switch (LanteVexADS.completeAD)
        {
            case "01":
                Placement01_Long();
                break;
            case "02":
                Placement02_Long();
                break;
            case "03":
                Placement03_Long();
                break;
            case "04":
                Placement04_Long();
                break;
            case "05":
                Placement05_Long();
                break;
            case "06":
                Placement06_Long();
                break;
            case "07":
                Placement07_Long();
                break;
            case "08":
                Placement08_Long();
                break;
            case "":
                Placement01_Long();
                break;
        }
        
    }
    //PLACEMENT METHODS

    //SHORT PLACEMENTS

    private static void Placement01_Short()
    {
        // AdMob only: nothing shows unless an interstitial is already loaded.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
             if (admob.Admob.Instance().isInterstitialReady()) 
             {
             admob.Admob.Instance().showInterstitial();
                // Requesting the next interstitial right after showing one lets
                // isInterstitialReady become true again for the next event.
                admob.Admob.Instance().loadInterstitial();	
             }

        }
    }

    private static void Placement02_Short()
    {
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
             // Unity Ads only, using its default placement; nothing shows if no ad is ready yet.
             if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               }

        }
    }
    
    private static void Placement03_Short()
    {
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
             
                // Vungle only. After playAd, loadAd queues the next ad for the same placement ID.
                if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                {
                    Vungle.playAd(vunglePlacementID_Static);
                    Vungle.loadAd(vunglePlacementID_Static);
                }
        }
    }

    private static void Placement04_Short()
    {
        if(showads == "01")
        {
        }
    }

    private static void Placement05_Short()
    {
        if(showads == "01")
        {
        }
    }

    private static void Placement06_Short()
    {
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
        // House interstitial only, and only once Start has stored the interstitial image and link.
        if(interIsReady == true)
        {          
         // StartCoroutine by name runs GambitInter.ShowInter, which removes the AdMob banners and
         // shows the downloaded image.
         gambitInterstitial.StartCoroutine("ShowInter");
        }            
        }
    }

    private static void Placement07_Short()
    {
        // Tries AdMob first and otherwise falls back to the house interstitial. ShowInter checks
        // interIsReady itself, so nothing shows if that image is not loaded yet.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
        if(admob.Admob.Instance().isInterstitialReady())
        {
                admob.Admob.Instance().showInterstitial();
                admob.Admob.Instance().loadInterstitial();
        }
        else
        {             
            gambitInterstitial.StartCoroutine("ShowInter");
        }
        }
    }

    //LONG PLACEMENTS
    private static void Placement01_Long()
    {
        // Order: Vungle, Unity Ads, AdMob, house interstitial. At most one ad shows per call. For
        // example, if Vungle has nothing loaded but Unity Ads is ready, Unity shows and AdMob is
        // never checked.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            if(Vungle.isAdvertAvailable(vunglePlacementID_Static))
            {
                Vungle.playAd(vunglePlacementID_Static);
                    Vungle.loadAd(vunglePlacementID_Static);                      
            }
            else
            {
               if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (Admob.Instance().isInterstitialReady()) 
                    {
                    Admob.Instance().showInterstitial();
                        Admob.Instance().loadInterstitial();	
                    }
                    else
                    {
                        if(interIsReady == true)
                        {          
                        gambitInterstitial.StartCoroutine("ShowInter");
                        }
                    }
               }
            }
        }
    }

    private static void Placement02_Long()
    {
        // Same order as Placement01_Long: Vungle, Unity Ads, AdMob, then the house interstitial.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
            if(Vungle.isAdvertAvailable(vunglePlacementID_Static))
            {
                Vungle.playAd(vunglePlacementID_Static);
                    Vungle.loadAd(vunglePlacementID_Static);                    
            }
            else
            {
                if(Advertisement.IsReady())
                {
                    Advertisement.Show();
                }
                else
                {
                    if (admob.Admob.Instance().isInterstitialReady()) 
                    {
                    admob.Admob.Instance().showInterstitial();
                        admob.Admob.Instance().loadInterstitial();	
                    }
                    else
                    {
                        if(interIsReady == true)
                        {          
                        gambitInterstitial.StartCoroutine("ShowInter");
                        }
                    }
                }
            }
        }
    }

    private static void Placement03_Long()
    {
        // Order: Unity Ads, AdMob, Vungle, then the house interstitial when none of the three
        // networks has an ad ready.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
               if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (admob.Admob.Instance().isInterstitialReady()) 
                    {
                    admob.Admob.Instance().showInterstitial();
                        admob.Admob.Instance().loadInterstitial();	
                    }
                    else
                    {
                        if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                        {
                            Vungle.playAd(vunglePlacementID_Static);
                            Vungle.loadAd(vunglePlacementID_Static);
                        }
                        else
                        {
                            if(interIsReady == true)
                            {          
                            gambitInterstitial.StartCoroutine("ShowInter");
                            }
                        }
                    }
               }
        }
    }

    private static void Placement04_Long()
    {
        // Order: Unity Ads, Vungle, AdMob, house interstitial. The house ad is reached only when
        // all three networks report nothing ready.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {

               if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                    {
                        Vungle.playAd(vunglePlacementID_Static);
                        Vungle.loadAd(vunglePlacementID_Static);
                    }
                    else
                    {
                        if (admob.Admob.Instance().isInterstitialReady()) 
                        {
                         admob.Admob.Instance().showInterstitial();
                         admob.Admob.Instance().loadInterstitial();	
                        }
                        else
                        {
                            if(interIsReady == true)
                            {          
                            gambitInterstitial.StartCoroutine("ShowInter");
                            }
                        }
                    }            

                    
               }

        }
    }

    private static void Placement05_Long()
    {
        // Same order as Placement04_Long: Unity Ads, Vungle, AdMob, then the house interstitial.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
               if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                    {
                        Vungle.playAd(vunglePlacementID_Static);
                        Vungle.loadAd(vunglePlacementID_Static);
                    }
                    else
                    {
                        if (admob.Admob.Instance().isInterstitialReady()) 
                        {
                         admob.Admob.Instance().showInterstitial();
                         admob.Admob.Instance().loadInterstitial();	
                        }
                        else
                        {
                            if(interIsReady == true)
                            {          
                            gambitInterstitial.StartCoroutine("ShowInter");
                            }
                        }
                    }            

                    
               }

        }
    }

    private static void Placement06_Long()
    {
        // Order: AdMob, Unity Ads, Vungle, house interstitial. After an AdMob ad shows, the next
        // one is requested immediately.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
        if(admob.Admob.Instance().isInterstitialReady())
        {
                    admob.Admob.Instance().showInterstitial();
                    admob.Admob.Instance().loadInterstitial();	
        }
        else
        {
            if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                    {
                        Vungle.playAd(vunglePlacementID_Static);
                        Vungle.loadAd(vunglePlacementID_Static);
                    }
                    else
                    {

                        if(interIsReady == true)
                        {          
                        gambitInterstitial.StartCoroutine("ShowInter");
                        }
                    }            

                    
               }
        }
        }
    }

    private static void Placement07_Long()
    {
        // Same order as Placement06_Long: AdMob, Unity Ads, Vungle, then the house interstitial.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
        if(admob.Admob.Instance().isInterstitialReady())
        {
            admob.Admob.Instance().showInterstitial();
            admob.Admob.Instance().loadInterstitial();	
        }
        else
        {
            if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if (Vungle.isAdvertAvailable(vunglePlacementID_Static))
                    {
                        Vungle.playAd(vunglePlacementID_Static);
                        Vungle.loadAd(vunglePlacementID_Static);
                    }
                    else
                    {

                        if(interIsReady == true)
                        {          
                        gambitInterstitial.StartCoroutine("ShowInter");
                        }
                    }            

                    
               }
        }
        }
    }

    private static void Placement08_Long()
    {
        // Order: AdMob, Vungle, Unity Ads, house interstitial. This is the only long placement
        // that checks Vungle before Unity Ads while leading with AdMob.
        if(showads == "01" && PlayerPrefs.GetInt("ADSUNLOCK") != 1)
        {
         if (admob.Admob.Instance().isInterstitialReady()) 
         {
                admob.Admob.Instance().showInterstitial();
                admob.Admob.Instance().loadInterstitial();		
         }
        else
        {
            if(Vungle.isAdvertAvailable(vunglePlacementID_Static))
               {
                   Vungle.playAd(vunglePlacementID_Static);
                    Vungle.loadAd(vunglePlacementID_Static);
               }
        else
        {
            if(Advertisement.IsReady())
               {
                  Advertisement.Show();
               } 
               else
               {
                    if(interIsReady == true)
                        {          
                         gambitInterstitial.StartCoroutine("ShowInter");
                        }

               }
        }
        }
        }
    }

}
