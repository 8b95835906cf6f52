/*
 * Each frame checks the "vurdu" PlayerPrefs flag; when it is 1, clears it and sends one GET
 * request with the escaped player name, logging only failures.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Text;


public class vurmaEkle : MonoBehaviour
{
    private Material[] mats;

    void Update()
    {
        if (PlayerPrefs.GetInt("vurdu") == 1)
        {
            // Clearing the flag before the request stops the next frame from sending it again.
            PlayerPrefs.SetInt("vurdu", 0);
            PlayerPrefs.Save();
            string accountUrl = "http://203.0.113.10/vurdu.php?kim=" + WWW.EscapeURL(PlayerPrefs.GetString("PlayerName"));
            Debug.Log(accountUrl);
            WWW wwwPost = new WWW(accountUrl);
            StartCoroutine(WaitForRequest(wwwPost));
        }
    }

    IEnumerator WaitForRequest(WWW www)
    {

        yield return www;
        if (www.error == null)
        {

        }
        else
        {
            Debug.Log(www.error);

        }
    }



}
