/*
 * Drives a camera QR scanner that registers box codes with a web server. Start creates the
 * scanner, and once it is ready it sizes the RawImage preview and sets RestartTime, which Update
 * watches to start each scan. Each scanned value is appended to TextHeader. Values containing the
 * box marker are posted to boxUrl by Enterdb, whose reply sets the message in Msg. Scanning stops
 * after every result and resumes through RestartTime, while ClickBack tears the scanner down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BarcodeScanner;
using BarcodeScanner.Scanner;
using UnityEngine.UI;

public class QRTest : MonoBehaviour
{
    /// <summary>
    /// Created in Start and cleared in StopCamera; Update checks it for null before driving it.
    /// </summary>
    private IScanner BarcodeScanner;
    public Text TextHeader;
    public Text Msg;
    public RawImage Image;
    public AudioSource Audio;
    public GameObject nextstep;
    /// <summary>
    /// Zero means no scan is pending; any other value is the realtimeSinceStartup time after which
    /// Update starts the scanner. StopCamera clears it with the scanner.
    /// </summary>
    private float RestartTime;
  
    public string boxUrl = "http://YourWebsite.com/.../Login.php";
    public string secretGameKey = "12345";
    public string secretServerKey = "54321";
    public GameObject Boxid;
    void Awake()
    {
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
    }
 
    void Start()
    {
        QualitySettings.vSyncCount = 2;
        // Create a basic scanner
        BarcodeScanner = new Scanner();
        BarcodeScanner.Camera.Play();

        // Display the camera texture through a RawImage
        BarcodeScanner.OnReady += (sender, arg) => {
            // Set Orientation & Texture
            Image.transform.localEulerAngles = BarcodeScanner.Camera.GetEulerAngles();
            Image.transform.localScale = BarcodeScanner.Camera.GetScale();
            Image.texture = BarcodeScanner.Camera.Texture;

            // Keep Image Aspect Ratio
            var rect = Image.GetComponent<RectTransform>();
            // Keeps the preview width and derives the height from the camera aspect, e.g. width
            // 600 with a 1280x720 camera gives 600*720/1280 = 337.5.
            var newHeight = rect.sizeDelta.x * BarcodeScanner.Camera.Height / BarcodeScanner.Camera.Width;
            rect.sizeDelta = new Vector2(rect.sizeDelta.x, newHeight);

            // Scheduling for the current time lets the next Update start the first scan.
            RestartTime = Time.realtimeSinceStartup;
        };
    }

  
    void StartScanner()
    {

            BarcodeScanner.Scan((barCodeType, barCodeValue) => {
            // Stops after one result, so each code is handled once until the restart below.
            BarcodeScanner.Stop();
            // Accumulated text is cleared once it passes 25 characters.
            if(TextHeader.text.Length > 25)
            {
                TextHeader.text = string.Empty;
            }
                TextHeader.text += barCodeValue + "\n";

                Audio.Play();

                string sttext = TextHeader.text;
                // Contains is case-sensitive, so only the upper-case marker passes.
                if (sttext.Contains("ABCBOX"))
                {
             
                    // The request carries the whole TextHeader text, trailing newline included.
                    StartCoroutine(Enterdb());

                    PlayerPrefs.SetString("boxid", sttext);
                }
                else
                {
                    Msg.text = "Scan Box Id Only";
                    TextHeader.text = string.Empty;
                }
            Debug.Log("Barcode:" +TextHeader.text);
             

                // RestartTime is zero while a scan runs, so this schedules the restart about one
                // second from now.
                RestartTime += Time.realtimeSinceStartup + 1f;
                Handheld.Vibrate();

        });
    }

    IEnumerator Enterdb()
    {
        
        string code = "ABCBox";
        WWWForm form = new WWWForm();
        form.AddField("code", code);     
        form.AddField("boxcode", TextHeader.text);    


        WWW www = new WWW(boxUrl, form);
        yield return www;
        string _return = www.text;
        Debug.Log(www);
        // An empty reply is reported as the server being offline.
        if(_return == string.Empty)
        {
            Msg.text = "Server offline";
        }
        else
        {

            // The server confirms registration by echoing back the value sent in the code field.
            if (_return == code)
            {

                Msg.text = "Success!";

                // The guard stops repeated successes from queuing more than one pending message
                // change.
                if(!IsInvoking("nextscan"))
                Invoke("nextscan", 1f);

                TextHeader.text = string.Empty;

            }
            else
            {
                Debug.Log("return   " + _return);

                // This reply marks a box that was already registered.
                if (_return == "active")
                {
                    Debug.Log("return   " + _return);
                    Msg.text = "BarCode already scanned!";
                    TextHeader.text = string.Empty;
                }
                else
                    Msg.text = "Incorrect scan";
            }
        }


       
    }
    void nextscan()
    {
        Msg.text = "Scan next boxId";
    }

    public void openurl()
    {
        Application.OpenURL(TextHeader.text);
        Debug.Log(TextHeader.text);
    }
        void Update()
    {
        if (BarcodeScanner != null)
        {
            BarcodeScanner.Update();
        }

        // Check if the Scanner need to be started or restarted
        if (RestartTime != 0 && RestartTime < Time.realtimeSinceStartup)
        {
            StartScanner();
            RestartTime = 0;
        }
    }

    public void ClickBack()
    {
        StartCoroutine(StopCamera(() => {
        }));
        
    }

    public IEnumerator StopCamera(System.Action callback)
    {
     
        // Drops the preview reference before destroying the scanner; the callback runs after two
        // seconds.
        Image = null;
        // Stop Scanning
        BarcodeScanner.Destroy();
        BarcodeScanner = null;
        RestartTime = 0;
     
        // Wait a bit
        yield return new WaitForSeconds(2f);

        callback.Invoke();
    }

}
