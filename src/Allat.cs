/*
 * Drives an image-target lesson page. When the tracker reports the target found, it shows the
 * whole Object1–Object5 set and the first of the obj1–obj5 panels, and hides the MSG child of
 * Canvas. When the target is lost, it hides all of them, silences every clip and shows MSG again.
 * The public object1–object5 handlers each show one panel and play that item's clip in the
 * language picked in the dropdown, where index 0 selects the US variant. The dropdown index is
 * written to PlayerPrefs under "selectedvalue" every frame and read back in Start, and the other
 * two language-aware scripts use the same key.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;

public class Allat : MonoBehaviour, ITrackableEventHandler
{
    #region PRIVATE_MEMBER_VARIABLES
    /// <summary>
    /// Tracker on this GameObject. It stays null when none is attached, and then no tracking
    /// callbacks ever reach this script.
    /// </summary>
    private TrackableBehaviour mTracker;  
    /// <summary>
    /// Set by detection and by EnableGUI. While it is true, OnGUI clears the IMGUI background
    /// colour.
    /// </summary>
    private bool mShowGUIButton;  
    #endregion // PRIVATE_MEMBER_VARIABLES

    /// <summary>
    /// Recomputed from the screen size in every Update, so values typed in the Inspector are
    /// overwritten at runtime.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    public float buttonwidth;
    public float buttonheight;

    /// <summary>
    /// Mutually exclusive panels: each objectN handler activates its own panel and deactivates the
    /// other four.
    /// </summary>
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public GameObject obj5;

    public GameObject Swap;

    public Texture2D Snap;

    /// <summary>
    /// Switched on together when the target is found and off together when it is lost.
    /// </summary>
    public GameObject Object1;
    public GameObject Object2;
    public GameObject Object3;
    public GameObject Object4;
    public GameObject Object5;

    /// <summary>
    /// Plain clips, played when the dropdown index is anything but 0.
    /// </summary>
    public AudioSource objectaudio1;
    public AudioSource objectaudio2;
    public AudioSource objectaudio3;
    public AudioSource objectaudio4;
    public AudioSource objectaudio5;

    /// <summary>
    /// US clips, played on dropdown index 0. That is also what PlayerPrefs.GetInt returns when the
    /// key was never saved.
    /// </summary>
    public AudioSource objectaudio1US;
    public AudioSource objectaudio2US;
    public AudioSource objectaudio3US;
    public AudioSource objectaudio4US;
    public AudioSource objectaudio5US;

    public Dropdown dropdownindex;
    public int dropdownvalue;
    int savedvalue;

    int Screen_Shot_Count = 0;
    bool Shot_Taken = false;
    string Screen_Shot_File_Name;

    string folder;
    public AudioSource camclick;

    void Start()
    {
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        // CreateDirectory also builds any missing parent folders. The Exists check skips the call
        // on later starts.
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        if (!System.IO.Directory.Exists(folder))
        {
            System.IO.Directory.CreateDirectory(folder);
        }
        // Restores the saved language before the first Update, which would otherwise write the
        // dropdown's default back over the saved value.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }

    void Update()
    {
        // On a 1920x1080 screen this gives 364.8 by 172.8 pixels, and the button size below gives
        // 307.2 by 172.8.
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;

        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;

        dropdownvalue = dropdownindex.value;
        // Writing every frame keeps the stored choice current without needing a dropdown change
        // callback.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }
    #region PUBLIC_METHODS

    /// <summary>
    ///     Implementation of the ITrackableEventHandler function called when the
    ///     tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Any of these three statuses counts as visible. Every other status takes the lost branch.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // No previous-status check exists here. A switch between found statuses, such as
            // TRACKED to EXTENDED_TRACKED, also resets the view to obj1 and stops the plain clips.
            mShowGUIButton = true;
            obj1.SetActive(true);
            obj2.SetActive(false);
            obj3.SetActive(false);
            obj4.SetActive(false);
            obj5.SetActive(false);
            Object1.SetActive(true);
            Object2.SetActive(true);
            Object3.SetActive(true);
            Object4.SetActive(true);
            Object5.SetActive(true);

            objectaudio1.Stop();
            objectaudio2.Stop();
            objectaudio3.Stop();
            objectaudio4.Stop();
            objectaudio5.Stop();

            // GameObject.Find needs an active object named Canvas. transform.Find also returns an
            // inactive direct child, which MSG is after it has been hidden.
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);
        }        
        else 
        {
            // Hides both sets and stops all ten sources, so nothing keeps playing for an absent
            // target.
            mShowGUIButton = false;
            obj1.SetActive(false);
            obj2.SetActive(false);
            obj3.SetActive(false);
            obj4.SetActive(false);
            obj5.SetActive(false);
            Object1.SetActive(false);
            Object2.SetActive(false);
            Object3.SetActive(false);
            Object4.SetActive(false);
            Object5.SetActive(false);

            objectaudio1.Stop();
            objectaudio2.Stop();
            objectaudio3.Stop();
            objectaudio4.Stop();
            objectaudio5.Stop();
            objectaudio1US.Stop();
            objectaudio2US.Stop();
            objectaudio3US.Stop();
            objectaudio4US.Stop();
            objectaudio5US.Stop();

            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(true);
        }
    }

    #endregion // PUBLIC_METHODS


    #region MONOBEHAVIOUR_METHODS

    /// <summary>
    /// Shows panel 1 only and plays its clip in the current language. AudioSource.Play restarts a
    /// clip that is already playing, so a second press replays it from the start.
    /// </summary>
    public void object1()
    {
        obj1.SetActive(true);
        obj2.SetActive(false);
        obj3.SetActive(false);
        obj4.SetActive(false);
        obj5.SetActive(false);

        // Reads the dropdown itself rather than dropdownvalue, so the choice applies even before
        // Update has copied it.
        if (dropdownindex.value == 0)
        {
            objectaudio1US.Play();
        }
        else
        {
            objectaudio1.Play();
        }
        // Stops the other four items' clips in both languages.
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();
        objectaudio5.Stop();
        objectaudio5US.Stop();
    }

    /// <summary>
    /// Same steps as object1, for panel 2 and its pair of clips.
    /// </summary>
    public void object2()
    {
        obj2.SetActive(true);
        obj1.SetActive(false);
        obj3.SetActive(false);
        obj4.SetActive(false);
        obj5.SetActive(false);

        if (dropdownindex.value == 0)
        {
            objectaudio2US.Play();
        }
        else
        {
            objectaudio2.Play();
        }

        objectaudio1.Stop();
        objectaudio1US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();
        objectaudio5.Stop();
        objectaudio5US.Stop();
    }

    /// <summary>
    /// Loads the scene named homestart. It must be listed in the build settings or LoadScene fails.
    /// </summary>
    public void PressBack()
    {
        SceneManager.LoadScene("homestart");
    }

    /// <summary>
    /// Same steps for panel 3.
    /// </summary>
    public void object3()
    {
        obj3.SetActive(true);
        obj2.SetActive(false);
        obj1.SetActive(false);
        obj4.SetActive(false);
        obj5.SetActive(false);

        if (dropdownindex.value == 0)
        {
            objectaudio3US.Play();
        }
        else
        {
            objectaudio3.Play();
        }
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio1.Stop();
        objectaudio1US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();
        objectaudio5.Stop();
        objectaudio5US.Stop();
    }


    /// <summary>
    /// Same steps for panel 4.
    /// </summary>
    public void object4()
    {
        obj4.SetActive(true);
        obj2.SetActive(false);
        obj3.SetActive(false);
        obj1.SetActive(false);
        obj5.SetActive(false);

        if (dropdownindex.value == 0)
        {
            objectaudio4US.Play();
        }
        else
        {
            objectaudio4.Play();
        }
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio1.Stop();
        objectaudio1US.Stop();
        objectaudio5.Stop();
        objectaudio5US.Stop();
    }
    /// <summary>
    /// Same steps for panel 5.
    /// </summary>
    public void object5()
    {
        obj5.SetActive(true);
        obj2.SetActive(false);
        obj3.SetActive(false);
        obj1.SetActive(false);
        obj4.SetActive(false);

        if (dropdownindex.value == 0)
        {
            objectaudio5US.Play(); 
        }
        else
        {
            objectaudio5.Play(); 
        }
        objectaudio4.Stop();
        objectaudio4US.Stop();
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio1.Stop();
        objectaudio1US.Stop();
    }

    /// <summary>
    /// Captures the screen and plays the shutter sound. Half a second later EnableGUI sets
    /// mShowGUIButton and shows Swap. mTracker must be set, because its TrackableName goes into the
    /// file name.
    /// </summary>
    void Screenshot()
    {
        Screen_Shot_Count++;
        // hh is the 12-hour clock, so a shot at 14:05:07 gets 02-05-07 as its time part.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();
        Shot_Taken = true;
        // Keeps at most one EnableGUI pending. Two shots 0.2 s apart lead to a single call, 0.5 s
        // after the first.
        if (!IsInvoking("EnableGUI"))
            Invoke("EnableGUI", 0.5f);
    }

    /// <summary>
    /// Reached only through Invoke by its name string, so renaming this method breaks the delayed
    /// call without a compile error.
    /// </summary>
    void EnableGUI()
    {
        mShowGUIButton = true;
        Swap.SetActive(true);
    }

    #endregion // MONOBEHAVIOUR_METHODS

    #region PRIVATE_METHODS

    /// <summary>
    /// Draws no controls. It only clears the background colour for later IMGUI drawing while
    /// mShowGUIButton is true.
    /// </summary>
    void OnGUI()
    {
        if (mShowGUIButton)
        {
            GUI.backgroundColor = Color.clear;
        }
    }
    #endregion // PRIVATE_METHODS
}
