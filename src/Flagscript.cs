/*
 * Shows a card's word buttons and child visuals while an image target is tracked, and plays its
 * sentence and single words in one of two languages. Vuforia reports each status change to
 * OnTrackableStateChanged. The first found status enables the visuals, shows the buttons, sets
 * mButton and plays the sentence, and any other status hides all of it, clears mButton and stops
 * every clip. The dropdown index picks the clip set, 0 for the US clips and any other value for
 * the local ones, and Update copies and saves it each frame. Screenshot saves a PNG, and half a
 * second later EnableGUI moves it into a folder made in Start.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using Vuforia;


public class Flagscript : MonoBehaviour, ITrackableEventHandler
{
    // Image target trackable handler test
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject AButton;
    public GameObject ObjButton;
    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource aAudio;
    public AudioSource Obj4Audio;
    public AudioSource AllAudio;


    private TrackableBehaviour mTracker;
    private bool mShowGUIButton = false;
    /// <summary>
    /// Overwritten each frame in Update with 19% of screen width, as spellphoheight is with 16% of
    /// height, so the OnGUI buttons scale with the resolution.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    public float buttonwidth;
    public float buttonheight;
    public GameObject Swap;
    public Texture2D Snap;

    //Video screenshot
    private int Screen_Shot_Count = 0;
    private bool Shot_Taken = false;
    string Screen_Shot_File_Name;
    string folder;
    public AudioSource camclick;

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
    public AudioSource Obj4AudioUS;
    public AudioSource AllAudioUS;
    public AudioSource AllAudioTel;
    public Dropdown dropdownindex;
    /// <summary>
    /// Copy of the dropdown index made in Update and read by OnGUI; the tracking and word methods
    /// read dropdownindex.value directly.
    /// </summary>
    public int dropdownvalue;
    int savedvalue;
    /// <summary>
    /// True from the first found status to the next lost one; it gates the OnGUI buttons and keeps
    /// repeated found statuses from replaying the sentence.
    /// </summary>
    bool mButton;

    public Texture2D secondlang;
    public Texture2D locallang;
    /// <summary>
    /// Runs for each GUI event, after Update, so it uses this frame's sizes. On a 1920x1080 screen
    /// each button is 364.8 by 172.8 at the right edge, the lower at y = 1080 - 172.8*1.9 = 751.68
    /// and the upper at y = 1080 - 172.8*3 = 561.6, leaving a 17.28 gap.
    /// </summary>
    void OnGUI()
	{
        if (mButton)
        {
            var color = GUI.backgroundColor;
            GUI.backgroundColor = Color.clear;
            // Return stands in for this lower button only when index 0 is selected, and for the
            // upper button otherwise, so a key press fires only one of them.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button( new Rect(Screen.width - spellphowidth, (Screen.height - spellphoheight*1.9f), spellphowidth, spellphoheight), secondlang))
            {
                // Any nonzero index plays AllAudioTel here, not the AllAudio clip that the upper
                // button and a found status use.
                if(dropdownvalue==0)
                    AllAudioUS.Play();
                else
                    AllAudioTel.Play();
            }
        }

        if (mButton)
        {
            var color = GUI.backgroundColor;
            GUI.backgroundColor = Color.clear;
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width - spellphowidth, (Screen.height - spellphoheight*3), spellphowidth, spellphoheight), locallang))
            {
                AllAudio.Play();
            }
        }

    }

    /// <summary>
    /// Registers for tracking events, makes sure the picture folder exists, then restores the saved
    /// language; PlayerPrefs.GetInt gives 0 for a key never saved, which selects the US clips.
    /// </summary>
    void Start()
    {
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }
        //point to sdcardpath

        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }

        //selecteddropdown value is stored
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
     
    }

    void Update()
    {
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;
       
        //Canvas Button - set comment to 2nd language is english
        dropdownvalue = dropdownindex.value;
        // Saved every frame so the next Start can restore it; JagRagscript reads and writes the
        // same key.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);

     

    }

    #region PUBLIC_MEMBER_METHODS

    /// <summary>
    /// Only DETECTED, TRACKED and EXTENDED_TRACKED count as found; every other status takes the
    /// lost branch, even when the card was never shown.
    /// </summary>
    public void OnTrackableStateChanged(
        TrackableBehaviour.Status previousStatus,
        TrackableBehaviour.Status newStatus)
    {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // a change between found statuses leaves the card and its sentence as they are
            if (mButton)
                return;
            OnTrackingFound();
            ThisButton.SetActive(true);
            IsButton.SetActive(true);
            AButton.SetActive(true);
            ObjButton.SetActive(true);
            mButton = true;
            if (dropdownindex.value == 0)
                AllAudioUS.Play();
            else
                AllAudio.Play();
            // Hides the child named MSG under the active object named Canvas while a card is in
            // view; losing the card shows MSG again.
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);


        }
        else
        {
            OnTrackingLost();
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);
            // Clearing the flag removes the OnGUI buttons and lets the next found status replay
            // the sentence; then all eleven clips are stopped.
            mButton = false;
            thisAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            Obj4AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(true);


        }
    }
    #endregion //PUBLIC_MEMBER_METHODS

    #region PRIVATE_METHODS

    /// <summary>
    /// Renderers and Colliders are found on inactive children too, but the Terrain and Canvas
    /// lookups omit that flag and reach only active objects; OnTrackingLost uses the same four
    /// lookups.
    /// </summary>
    private void OnTrackingFound()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();
        // Enable rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = true;
        }

        // Enable colliders:
        foreach (Collider component in colliderComponents)
        {
             component.enabled = true;
        }

        // Enable terrain
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = true;
        }

        // Enable Canvas
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = true;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }

    private void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

        // Disable rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = false;
        }

        // Disable colliders:
        foreach (Collider component in colliderComponents)
        {
            component.enabled = false;
        }

        // Disable terrain
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = false;
        }

        // Disable Canvas
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }

    #endregion //PRIVATE_METHODS

    #region Buttons

    /// <summary>
    /// Each word method plays its word, the US clip for index 0 and the local clip otherwise, and
    /// stops the other words and all three sentence clips so one word is heard at a time; the
    /// other-language clip of the same word is left as it is.
    /// </summary>
    public void thisButton()
    {
        if (dropdownindex.value == 0)
            thisAudioUS.Play();
        else
            thisAudio.Play();

        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    public void isButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        if (dropdownindex.value == 0)
            isAudioUS.Play();
        else
            isAudio.Play();
        aAudio.Stop();
        aAudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    public void aButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        if (dropdownindex.value == 0)
            aAudioUS.Play();
        else
            aAudio.Play();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    public void objectButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        if (dropdownindex.value == 0)
            Obj4AudioUS.Play();
        else
            Obj4Audio.Play();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    #endregion

    #region Video camera
    void Screenshot()
    {
        Screen_Shot_Count++;

        Screen_Shot_File_Name =
            "ABCLearn_"
            + mTracker.TrackableName + "_"
            + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss")
            + ".png";
        //png for alpha (transparent) or jpg

        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();
     
        //after taking a screenshot, another one can't be taken until 0.5s later, otherwise the photo will be blurred.
        Shot_Taken = true;

        // Calls inside the half second schedule just one EnableGUI, which moves the file named by
        // the latest call.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", 0.5f);
        }
    }

    /// <summary>
    /// Shows Swap before the move; File.Move throws if the source is missing or the target name
    /// already exists.
    /// </summary>
    private void EnableGUI()
    {
        mShowGUIButton = true;
        Swap.SetActive(true);
        // the picture moves from the app's folder into the picture folder made in Start
        System.IO.File.Move(System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name), folder + Screen_Shot_File_Name);
    }
    #endregion Video stream
}
