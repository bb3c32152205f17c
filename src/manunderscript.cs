/*
 * Drives a card with six word buttons: while the tracked card is in view it shows the buttons,
 * draws two sentence buttons in OnGUI and plays recordings chosen by a language dropdown. Vuforia
 * reports status changes to OnTrackableStateChanged, which switches the child content, the
 * buttons, the mButton flag and the prompt message together. Start registers for tracking, creates
 * a picture folder and restores the saved dropdown index. Update keeps the button sizes and the
 * saved index current each frame. Screenshot saves a timestamped picture and plays a shutter
 * sound, and half a second later EnableGUI shows the Swap object and moves the picture into the
 * picture folder.
 */
using UnityEngine;
using System;

public class manunderscript : MonoBehaviour, Vuforia.ITrackableEventHandler
{
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject AButton;
    public GameObject TheButton;
    public GameObject ObjButton;
    public GameObject Obj1Button;

    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource aAudio;
    public AudioSource theAudio;
    public AudioSource Obj4Audio;
    public AudioSource Obj41Audio;
    public AudioSource AllAudio;
    private Vuforia.TrackableBehaviour mTracker;
    /// <summary>
    /// Set true by EnableGUI.
    /// </summary>
    private bool mShowGUIButton = false;

    public float spellphowidth = 0f;
    public float spellphoheight = 0f;
    public float buttonwidth = 0f;
    public float buttonheight = 0f;

    public GameObject Swap;


    public Texture2D Snap;
    /// <summary>
    /// Incremented on each Screenshot call.
    /// </summary>
    private int Screen_Shot_Count = 0;
    bool Shot_Taken = false;
    string Screen_Shot_File_Name;
    private string folder;
    public AudioSource camclick;

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
    public AudioSource theAudioUS;
    public AudioSource Obj4AudioUS;
    public AudioSource Obj41AudioUS;
    public AudioSource AllAudioUS;

    public AudioSource AllAudioTel;

    public UnityEngine.UI.Dropdown dropdownindex;
    public int dropdownvalue;
    private int savedvalue;

    /// <summary>
    /// Set only by the tracking handler, and gates both OnGUI buttons.
    /// </summary>
    bool mButton = false;

    public Texture2D secondlang;
    public Texture2D locallang;
    void OnGUI()
    {
        if (mButton == true)
        {
            GUI.backgroundColor = Color.clear;


            // Sizes come from Update. On a 1280x720 screen each button is 243.2 by 115.2 pixels at
            // x = 1036.8 and y = 720 - 115.2*1.9 = 501.12. Return counts as a press at index 0 only.
            // Index 0 plays AllAudioUS and any other index plays AllAudioTel.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - (spellphoheight * (1.9f)), (spellphowidth), (spellphoheight)), secondlang))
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

        if (mButton == true)
        {
            GUI.backgroundColor = Color.clear;


            // Placed at y = 720 - 115.2*3 = 374.4 on the same screen, just above the first button.
            // It always plays AllAudio; Return presses it at any index but 0.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - (spellphoheight * (3)), (spellphowidth), (spellphoheight)), locallang))
            {
                AllAudio.Play();



            }



        }
    }
    void Start()
    {
        mTracker = GetComponent<Vuforia.TrackableBehaviour>();

        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        if (!System.IO.Directory.Exists(folder))
        {
            // Directory.CreateDirectory also creates any missing parent folders. The Exists check
            // skips the call when the folder is already there.
            System.IO.Directory.CreateDirectory(folder);
        }

        // GetInt returns 0 for a key never saved, so a first run starts on index 0. This runs
        // before the first Update, which then saves the restored value back.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

    }

    void Update()
    {

        // The sentence buttons take 19% of the width and 16% of the height. buttonwidth and
        // buttonheight take 16% of each.
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;

        dropdownvalue = dropdownindex.value;


        // Writing every frame keeps the stored value equal to the dropdown without a separate
        // save.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);

    }


    public void OnTrackableStateChanged(
        Vuforia.TrackableBehaviour.Status previousStatus,
        Vuforia.TrackableBehaviour.Status newStatus)
    {
        // Any of these three statuses counts as the card being in view; every other status is
        // handled as lost.
        if (newStatus == Vuforia.TrackableBehaviour.Status.DETECTED ||
            newStatus == Vuforia.TrackableBehaviour.Status.TRACKED ||
            newStatus == Vuforia.TrackableBehaviour.Status.EXTENDED_TRACKED)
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
            Obj1Button.SetActive(true);
            mButton = true;
            // The sentence plays once each time the card comes into view: the US clip for index
            // 0, otherwise AllAudio.
            if (dropdownindex.value == 0)
            {
                AllAudioUS.Play();

            }
            else
            {
                AllAudio.Play();

            }
            // GameObject.Find returns only active objects, so an active "Canvas" with a direct
            // child named "MSG" must exist.
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);


        }
        else
        {
            OnTrackingLost();
            ThisButton.SetActive(false);
            TheButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);
            Obj1Button.SetActive(false);
            mButton = false;
            // Stops the local-language clips of all six words and the sentence.
            thisAudio.Stop();
            theAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            Obj41Audio.Stop();
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            theAudioUS.Stop();
            Obj4AudioUS.Stop();
            Obj41AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();

            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(true);
        }
    }


    private void OnTrackingFound()
    {
        // Passing true includes inactive children for renderers and colliders, while terrains and
        // canvases come only from active objects.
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

        foreach (Terrain terrainComponents1 in terrainComponents)
        {
            terrainComponents1.enabled = true;
        }

        foreach (Canvas canvasComponents1 in canvasComponents)
        {
            canvasComponents1.enabled = true;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }


    private void OnTrackingLost()
    {
        // Disables the same component sets that OnTrackingFound enables.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);

        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();

        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


        // disabled rendering:
        foreach (Renderer component in rendererComponents)
        {
            component.enabled = false;
        }

        // disabled colliders:
        foreach (Collider component in colliderComponents)
        {
            component.enabled = false;
        }

        foreach (Terrain terrainComponents1 in terrainComponents)
        {
            terrainComponents1.enabled = false;
        }

        foreach (Canvas canvasComponents1 in canvasComponents)
        {
            canvasComponents1.enabled = false;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }

    /// <summary>
    /// Plays this word in the chosen language, then stops the local clips of every other word and
    /// of the sentence, so a word press cuts off the local sentence. The other five word methods
    /// follow the same pattern.
    /// </summary>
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


        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        theAudio.Stop();
        theAudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();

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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();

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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();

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


        Obj41Audio.Stop();
        Obj41AudioUS.Stop();

        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    /// <summary>
    /// objectButton and object1Button stop each other's local clip, so the two object words
    /// interrupt each other.
    /// </summary>
    public void object1Button()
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
            Obj41AudioUS.Play();

        }
        else
        {
            Obj41Audio.Play();

        }


        Obj4Audio.Stop();
        Obj4AudioUS.Stop();

        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    void Screenshot()
    {
        Screen_Shot_Count++;
        // Joins the trackable name and the current local time, to the second, into a .png file
        // name.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" +
            DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();
        Shot_Taken = true;
        // The check means shots taken within half a second queue only one EnableGUI call.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", 0.5f);
        }
    }

    /// <summary>
    /// Called by name through Invoke, so renaming it also means changing the string in Screenshot.
    /// </summary>
    void EnableGUI()
    {
        mShowGUIButton = true;
        Swap.SetActive(true);
        // the picture moves from the app's folder into the picture folder made in Start
        System.IO.File.Move(System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name), folder + Screen_Shot_File_Name);
    }



}
