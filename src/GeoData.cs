using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;


public class GeoData : MonoBehaviour
{
    string final_data;
    // Start is called before the first frame update
    void Start()
    {
        connect_server();
    }

   
    void connect_server()
    {
        WWW www = new WWW("http://ip-api.com/json");
        StartCoroutine(WaitForRequest(www));
    }

    IEnumerator WaitForRequest(WWW www)
    {
        yield return www;

        if (www.error == null)
        {
            char[] charSeparators = new char[] { ',', ':', '\"' };
            string[] result = www.text.Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
            // Relies on the response's field order: after splitting on commas, colons and quotes,
            // the fifth token must be the country name.
            if (result[4] == "Pakistan")
            {
                // Any other country leaves an earlier saved value unchanged.
                PlayerPrefs.SetString("which_country", result[4]);
            }
        }

        else
        {
            Debug.Log("Done with Error: " + www.error);
        }
    }
}
