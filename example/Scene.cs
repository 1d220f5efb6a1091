// Plays the engine's part: loads a scene holding links and GeoData, calls Awake then Start, prints what they set.
using System;
using UnityEngine;

public static class Scene
{
    public static void Main(string[] args)
    {
        Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
        links store_links = new links();
        store_links.plate_form = Enum.Parse<links.game_for>(args[0]);
        MonoBehaviour[] scripts = { store_links, new GeoData() };
        foreach (MonoBehaviour script in scripts)
        {
            script.SendMessage("Awake");
        }
        foreach (MonoBehaviour script in scripts)
        {
            script.SendMessage("Start");
        }
        Console.WriteLine("rate_us_link=" + links.rate_us_link);
        Console.WriteLine("more_games_link=" + links.more_games_link);
        Console.WriteLine("more_games_link1=" + links.more_games_link1);
        Console.WriteLine("which_country=" + PlayerPrefs.GetString("which_country"));
    }
}
