/*
 * Presents four buttons and an object button on a Vuforia image target, each speaking one clip,
 * plus All clips. A found status enables the target's child renderers, colliders, terrains and
 * canvases, shows the buttons, plays an All clip once and hides the canvas MSG. mButton then
 * blocks replays until a lost status, which disables the children, hides the buttons, stops all
 * thirteen clips and shows MSG. While mButton is set, OnGUI draws two image buttons at the right
 * edge that replay All clips. The PlayerPrefs-shared dropdown index picks the US clip at 0 and the
 * other clip otherwise. Screenshot saves a capture, and EnableGUI moves it into a picture folder
 * half a second later.
 */
using UnityEngine;
using System.IO;
using System;

using UnityEngine.SceneManagement; 
using Vuforia;

public class Jagscript : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Shown on a found status and hidden on lost, together with the other four buttons.
    /// </summary>
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject AButton;
    public GameObject TheButton;
    public GameObject ObjButton;

    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource aAudio;
    public AudioSource theAudio;
    public AudioSource Obj4Audio;
    public AudioSource AllAudio;
    

    private TrackableBehaviour mTracker;
    private bool mShowGUIButton = false;

    public float spellphowidth;
    public float spellphoheight;

    public float buttonwidth;
    public float buttonheight;


    //Screenshot

    public GameObject Swap;
    public Texture2D Snap;

    int Screen_Shot_Count = 0;
    bool Shot_Taken = false;
    string Screen_Shot_File_Name;
    string folder;
    public AudioSource camclick;

    //for dropdown

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
    public AudioSource theAudioUS;
    public AudioSource Obj4AudioUS;
    public AudioSource AllAudioUS;
    /// <summary>
    /// Played by the lower OnGUI button at a non-0 index; AllAudio serves the upper button and the
    /// found status at non-0, and the US clips play at index 0.
    /// </summary>
    public AudioSource AllAudioTel;

    public UnityEngine.UI.Dropdown dropdownindex;
    public int dropdownvalue;
    private int savedvalue;
    /// <summary>
    /// Set on found and cleared on lost; it gates both OnGUI buttons and keeps repeated found
    /// statuses from replaying an All clip.
    /// </summary>
    bool mButton;


    public Texture2D secondlang, locallang;


    /// <summary>
    /// Both buttons are drawn only while mButton is set and use the sizes Update computes.
    /// </summary>
    void OnGUI()
    {
        if (mButton)
        {
            GUI.backgroundColor = Color.clear;

            // At 1920×1080 this button spans x 1555.2–1920 and y 751.68–924.48, from spellphowidth
            // 364.8, spellphoheight 172.8 and y = 1080 − 1.9 × 172.8. Return counts as a press
            // only at index 0.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(
             Screen.width - spellphowidth, // x
             Screen.height - (spellphoheight * 1.9f), // y
             spellphowidth, spellphoheight // Button Size
             ), secondlang))
            {

                if (dropdownvalue == 0)
                {
                    AllAudioUS.Play();
                }

                else
                {
                    AllAudioTel.Play();
                }
            }
        }

        //LOCAL 
        if (mButton)
        {
            GUI.backgroundColor = Color.clear;

            // Sits 1.1 button heights above the first, so at 1080 high its top is 1080 − 3.0 ×
            // 172.8 = 561.6. Return triggers it only at a non-0 index, so Return plays AllAudioUS
            // at 0 and AllAudio otherwise.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(
             Screen.width - spellphowidth, // x
             Screen.height - (spellphoheight * 3.0f), // y
             spellphowidth, spellphoheight // Button Size

             ), locallang))
            {
                AllAudio.Play();
            }

        }

    }



    /// <summary>
    /// Registration happens only if a TrackableBehaviour is attached; without one, no found or lost
    /// status reaches this class.
    /// </summary>
    void Start()
    {
        mTracker = GetComponent<TrackableBehaviour>();

        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }


        //Screenshot
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        // Creates the picture folder on first run; CreateDirectory throws if the path cannot be
        // created, which ends Start before the dropdown load.
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }

        //Dropdown

        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

    }

    void Update()
    {

        // Recomputed each frame so the OnGUI buttons follow resolution or orientation changes.
        spellphowidth = Screen.width * (0.19f);
        spellphoheight = Screen.height * (0.16f);

        buttonwidth = Screen.width * (0.16f);
        buttonheight = Screen.height * (0.16f);

        //DropDown
        dropdownvalue = dropdownindex.value;

        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);


    }


    /// <summary>
    /// Implementation of the ITrackableEventHandler function called when the
    /// tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
          if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)

        {
            // a change between found statuses leaves the card and its sentence as they are
            if (mButton)
                return;
            
            OnTrackingFound();
            ThisButton.SetActive(true);
            TheButton.SetActive(true);
            IsButton.SetActive(true);
            AButton.SetActive(true);
            ObjButton.SetActive(true);

            // Set after the buttons appear, so the early return above skips this block until a
            // lost status clears it.
            mButton = true;

            // At a non-0 index this plays AllAudio, while the lower OnGUI button plays
            // AllAudioTel.
            if (dropdownindex.value == 0)
            {
                AllAudioUS.Play();
            }

            else
            {
                AllAudio.Play();
            }

            // Requires an active Canvas with a child MSG; otherwise go is null and the next call
            // throws.
            GameObject go = GameObject.Find("Canvas");
            go.transform.Find("MSG").gameObject.SetActive(false);
        }
        else
        {

            OnTrackingLost();
            ThisButton.SetActive(false);
            TheButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);

            mButton = false;

            thisAudio.Stop();
            theAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            theAudioUS.Stop();
            Obj4AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();

            GameObject go = GameObject.Find("Canvas");
            go.transform.Find("MSG").gameObject.SetActive(true);
        
        }

    }


    private void OnTrackingFound()
    {
        // Passing true also collects renderers and colliders under inactive children; terrains and
        // canvases are gathered from active children only.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();



        foreach (Renderer component in rendererComponents)
        {
            component.enabled = true;
        }

        foreach (Collider component in colliderComponents)
        {
            component.enabled = true;
        }
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = true;
        }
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


        foreach (Renderer component in rendererComponents)
        {
            component.enabled = false;
        }

        foreach (Collider component in colliderComponents)
        {
            component.enabled = false;
        }
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = false;
        }
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
        }
        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }





    //Buttons


    public void thisButton()
    {

        if (dropdownindex.value == 0)
        {
            thisAudioUS.Play();
        }

        else
        {
            thisAudio.Play();
        }
        // Stops the clips of the other four buttons in both sets and all three All clips; each
        // button method uses this same stop set for its peers.
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        theAudio.Stop();
        theAudioUS.Stop();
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
        {
            isAudioUS.Play();
        }

        else
        {
            isAudio.Play();
        }
        aAudio.Stop();
        aAudioUS.Stop();
        theAudio.Stop();
        theAudioUS.Stop();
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
        {
            aAudioUS.Play();
        }

        else
        {
            aAudio.Play();
        }

        theAudio.Stop();
        theAudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    public void theButton()
    {

        if (dropdownindex.value == 0)
        {
            theAudioUS.Play();
        }

        else
        {
            theAudio.Play();
        }
        thisAudio.Stop();
        thisAudioUS.Stop();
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

    public void objectButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        theAudio.Stop();
        theAudioUS.Stop();

        if (dropdownindex.value == 0)
        {
            Obj4AudioUS.Play();
        }

        else
        {
            Obj4Audio.Play();
        }
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }


    //Screenshot function

    void Screenshot()
    {
        Screen_Shot_Count++;
        // hh is the 12-hour hour, so a capture at 13:05:09 gets 01-05-09 in its name, and two
        // captures in the same second share a name.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        // The capture is written at the end of the frame, so the file is not there yet when this
        // returns.
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();

        Shot_Taken = true;

        // Keeps one pending EnableGUI; calls within that 0.5 s share it, and it moves the file
        // named by the latest call.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", 0.5f);
        }
    }

    /// <summary>
    /// Runs 0.5 s after Screenshot, giving the capture time to be written; File.Move throws if the
    /// source is missing or the target already exists, after Swap has been shown.
    /// </summary>
    void EnableGUI()
    {
        mShowGUIButton = true;
        Swap.SetActive(true);
        // the picture moves from the app's folder into the picture folder made in Start
        System.IO.File.Move(System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name), folder + Screen_Shot_File_Name);
    }




}
