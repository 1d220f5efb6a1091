/*
 * Drives links and GeoData through the Awake and Start calls the engine would make, then checks
 * the static links and PlayerPrefs they leave behind. The first test expects both links to follow
 * the store setting and Application.platform, with an iPhone platform giving the iOS link even for
 * the amazon store. The second writes a temporary JSON table keyed by IP address, starts ip-api.py
 * with it, points HttpClient's default proxy at the port the script prints, and expects
 * which_country to change only when the table says Pakistan.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using UnityEngine;
using Xunit;

public class scene_tests
{
    [Theory]
    [InlineData(links.game_for.android, RuntimePlatform.Android, "https://play.google.com/store/apps/details?id=com.example.app", "https://play.google.com/store/apps/details?id=com.example.app")]
    [InlineData(links.game_for.amazon, RuntimePlatform.Android, "amzn://apps/android?p=com.example.otherapp", "amzn://apps/android?p=com.example.otherapp&showAll=1")]
    [InlineData(links.game_for.amazon, RuntimePlatform.IPhonePlayer, "itms-apps://itunes.apple.com/app/idYOUR_IOS_APP_ID", "itms-apps://itunes.apple.com/app/idYOUR_IOS_APP_ID")]
    public void store_links_follow_store_and_platform(links.game_for store, RuntimePlatform platform, string rate_us, string more_games)
    {
        Application.platform = platform;
        links store_links = new links { plate_form = store };
        store_links.SendMessage("Awake");
        store_links.SendMessage("Start");
        Assert.Equal(rate_us, links.rate_us_link);
        Assert.Equal(more_games, links.more_games_link);
    }

    [Theory]
    [InlineData("Pakistan", "Pakistan")]
    [InlineData("India", "earlier")]
    public void country_is_saved_only_for_pakistan(string country, string saved)
    {
        string table = Path.GetTempFileName();
        File.WriteAllText(table, "{\"127.0.0.1\": {\"country\": \"" + country + "\", \"countryCode\": \"XX\", \"city\": \"Somewhere\"}}");
        using (Process server = Process.Start(new ProcessStartInfo("python3", "ip-api.py 0 " + table) { RedirectStandardOutput = true }))
        {
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + server.StandardOutput.ReadLine());
            // Seeding a known value lets the India case prove that Start left the key untouched.
            PlayerPrefs.SetString("which_country", "earlier");
            new GeoData().SendMessage("Start");
            server.Kill();
        }
        File.Delete(table);
        Assert.Equal(saved, PlayerPrefs.GetString("which_country"));
    }
}
