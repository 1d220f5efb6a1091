/*
 * Chooses the store links used to rate the app and to show more games, based on the store picked
 * in the Inspector and the platform the game runs on, and puts them in static fields that other
 * code can read. Awake and Start make the same choice, and on iPhone builds the App Store links
 * replace whichever store was picked.
 */
using UnityEngine;

public class links : MonoBehaviour {


    /// <summary>
    /// Any value other than android falls to the else branch and gets the amazon links.
    /// </summary>
    public enum game_for
    {
        android,
        amazon,
    }
    public game_for plate_form;
    public static string rate_us_link = string.Empty;
    public static string more_games_link = string.Empty;
    /// <summary>
    /// With amazon picked, this keeps its initial value, because only the android branch and the
    /// iPhone branch assign it.
    /// </summary>
    public static string more_games_link1 = "https://play.google.com/store/apps/details?id=com.example.app";
    private string android_app_link = "https://play.google.com/store/apps/details?id=com.example.app";
    private string android_more_games = "https://play.google.com/store/apps/details?id=com.example.app";
        
    public string ios_rate_app = "YOUR_IOS_APP_ID";
    public string ios_more_app = "YOUR_IOS_APP_ID";
    private string amazon_app_link = "amzn://apps/android?p=com.example.otherapp";
    private string amazon_more_games = "amzn://apps/android?p=com.example.otherapp&showAll=1";

    void Awake ()
    {
        if(plate_form==game_for.android)
        {
            rate_us_link = android_app_link;
            more_games_link = android_more_games;
            more_games_link1 = android_more_games;
        }
        else
        {
            rate_us_link = amazon_app_link;
            more_games_link = amazon_more_games;
        }
        // This check runs after the store branch so that it overrides it; for example,
        // ios_rate_app "123" gives a link ending in "id123".
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app;
            more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
            more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
        }
    }

    void Start()
    {
        // Unlike Awake, the android branch here leaves more_games_link1 unchanged, so it keeps the
        // value Awake gave it.
        if (plate_form == game_for.android)
        {
            rate_us_link = android_app_link;
            more_games_link = android_more_games;
        }
        else
        {
            rate_us_link = amazon_app_link;
            more_games_link = amazon_more_games;
        }
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            rate_us_link = "itms-apps://itunes.apple.com/app/id" + ios_rate_app;
            more_games_link = "itms-apps://itunes.apple.com/app/id" + ios_more_app;
            more_games_link1 = "itms-apps://itunes.apple.com/app/id" + ios_more_app;

        }
    }
}
