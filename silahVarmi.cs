/*
 * On Start, sends the saved player name with the silah and kac fields to a web endpoint and reads
 * the plain-text reply: "1" or "0" shows kullan and hides this object, "1" also makes kullan's
 * Button non-interactable, and request errors are only logged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class silahVarmi : MonoBehaviour
{
    public string silah;
    public string kac;
    public GameObject kullan;
    private Material[] mats;
    void Start()
    {
        // Only the player name is URL-escaped; silah and kac are appended unchanged.
        string accountUrl = "http://203.0.113.10/silahVarmi.php?username=" + WWW.EscapeURL(PlayerPrefs.GetString("PlayerName")) + "&silah=" + silah + "&kac=" + kac;
        WWW wwwPost = new WWW(accountUrl);
        StartCoroutine(WaitForRequest(wwwPost));
    }

    IEnumerator WaitForRequest(WWW www)
    {

        yield return www;
        if (www.error == null)
        {
            if (www.data == "yok")
            {

            }
            if (www.data == "1")
            {

                kullan.SetActive(true);

                gameObject.SetActive(false);
                kullan.GetComponent<Button>().interactable = false;
            }
            if (www.data == "0")
            {
                kullan.SetActive(true);
                gameObject.SetActive(false);
            }
        }
        else
        {
            Debug.Log(www.error);

        }
    }
}
