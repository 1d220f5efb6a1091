// Stand-in for the Unity engine, which does not run here: only what src/, the example and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine.SceneManagement { }
namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }
namespace UnityEngine.Networking { }

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public void StartCoroutine(IEnumerator routine)
        {
            // Runs the whole routine at once, ignoring what it yields, where Unity steps a
            // coroutine across frames.
            while (routine.MoveNext())
            {
            }
        }

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer,
    }

    public static class Application
    {
        public static RuntimePlatform platform;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out string value) ? value : "";
        }
    }

    public class WWW
    {
        public string text, error;

        public WWW(string url)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Downloads at construction and blocks until done, unlike Unity's WWW, which
                    // fetches in the background.
                    text = client.GetStringAsync(url).GetAwaiter().GetResult();
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
        }
    }
}
