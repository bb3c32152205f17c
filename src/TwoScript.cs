/*
 * Drives one Vuforia image target. When the target is detected or tracked, it shows the child
 * renderers, colliders, terrains and canvases, restores the model's scale, plays the default
 * narration, counts the detection and hides the on-screen "MSG" object. When tracking is lost, it
 * hides those components, stops every audio source and shows "MSG" again. While mGUIbutton is set,
 * OnGUI draws image buttons for a screenshot, two language narrations and two word sounds, and the
 * dropdown index picks which sound plays. The snapshot button clears mGUIbutton, Screenshot runs
 * after 0.5 s, and EnableGUI sets mGUIbutton again 0.5 s after that.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;


public class TwoScript : MonoBehaviour,
                                ITrackableEventHandler
{
    #region PROTECTED_MEMBER_VARIABLES
    /// <summary>
    /// Model resized by the keypad keys; its scale is put back to Objscale on every detection.
    /// </summary>
    public GameObject Obj1;
    public Texture2D Snap;
    public Texture2D word1;
    public Texture2D word2;
    public Texture2D lang;
    public Texture2D secondlang;

    /// <summary>
    /// Default-language narration, played on detection and by the first language button.
    /// </summary>
    public AudioSource allobj1sound;
    public AudioSource wordsound1;
    public AudioSource wordsound2;

    /// <summary>
    /// Variants chosen when the dropdown value is 1.
    /// </summary>
    public AudioSource allobj1soundUS;
    public AudioSource wordsound1US;
    public AudioSource wordsound2US;

    /// <summary>
    /// Played by the second language button for any dropdown value other than 1.
    /// </summary>
    public AudioSource allobj1soundTelugu;

    /// <summary>
    /// Recomputed every Update as fractions of the screen size, so with a 1000-pixel-wide screen
    /// spellphowidth is 190 and buttonwidth is 160.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    public float buttonwidth;
    public float buttonheight;
     

    /// <summary>
    /// Its value selects the sound set: 1 picks the US sources, and 0 or any other value picks the
    /// default word sounds.
    /// </summary>
    public Dropdown dropdownindex;

    #endregion // PROTECTED_MEMBER_VARIABLES

    #region PRIVATE_MEMBER_VARIABLES

    private TrackableBehaviour mTracker;
    /// <summary>
    /// Gates everything OnGUI draws or handles, including the keypad scaling and the file move.
    /// </summary>
    private bool mGUIbutton = false;
    private bool mObj1button = false;
    private bool mObj2button = false;
    private int Screen_Shot_Count = 0;
    private int dropdownvalue;
    public Vector3 Objscale;


        /// <summary>
        /// Set after a capture and cleared only once the file has been found and moved, so each
        /// OnGUI pass retries until the file appears.
        /// </summary>
        bool Shot_Taken = false;
    string Screen_Shot_File_Name;
    string folder;

    /// <summary>
    /// These counters grow only for the trackable named "be".
    /// </summary>
    public int Card_Be_Count = 0;
    public int DefaultLang_Be_Count = 0;
    public int LocalLang_Be_Count = 0;
    /// <summary>
    /// Scale step per keypad press, added to all three axes.
    /// </summary>
    public float scaling = 0.01f;

    #endregion // PRIVATE_MEMBER_VARIABLES



    #region MONOBEHAVIOUR_METHODS

    void Start()
    {
        // Captured before anything rescales the model, so detection can undo keypad changes.
        Objscale = Obj1.transform.localScale;
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            // Registration is what makes Vuforia call OnTrackableStateChanged on this object.
            mTracker.RegisterTrackableEventHandler(this);
        }

        // The trailing slash is needed because the destination path is built by plain
        // concatenation when the screenshot is moved.
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
        
        // GetInt returns 0 when the key was never saved, so a first run starts on the default
        // language.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
      
    }
    void Update()
    {
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;
        // Caches the dropdown for OnGUI and saves it each frame, so the choice survives restarts.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
        

       
    }




    #endregion // MONOBEHAVIOUR_METHODS




    #region PUBLIC_METHODS

    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Only these three statuses count as visible; every other status takes the lost branch.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            mGUIbutton = true;
            mObj1button = true;

            // Undoes any keypad scaling from the previous sighting.
            Obj1.transform.localScale = Objscale;
            allobj1sound.Play();
            OnTrackingFound();
            counter1();

            // Looks up the objects by name, so a scene without "Canvas" or its child "MSG" raises
            // a null reference here.
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);
        }
        else
        {
            OnTrackingLost();
            
            mGUIbutton = false;
            mObj1button = false;
            mObj2button = false;
            allobj1sound.Stop();
            wordsound1.Stop();
            wordsound2.Stop();
            allobj1soundUS.Stop();
            wordsound1US.Stop();
            wordsound2US.Stop();
            allobj1soundTelugu.Stop();
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(true);

        }
    }

    void OnTrackingFound()
    {
        // Passing true includes inactive children, so components under disabled objects are
        // toggled too.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);

        // Enable Terrian colliders:
        foreach (Terrain terrain in terrainComponents)
        {
            terrain.enabled = true;
        }

        foreach (Canvas canvas in canvasComponents)
        {
        canvas.enabled = true;
        }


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

       
        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }

    void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);

        // Disable Terrian colliders:
        foreach (Terrain terrain in terrainComponents)
        {
            terrain.enabled = false;
        }

        foreach (Canvas canvas in canvasComponents)
        {
            canvas.enabled = false;
        }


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

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }

    private void Screenshot()
    {
        Screen_Shot_Count++;
        // The name combines the trackable name with the local time to the second, using a 12-hour
        // clock.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        Application.CaptureScreenshot(Screen_Shot_File_Name);

        // Plays the shutter sound from a scene object that must be named "camsound".
        GameObject sound_cam = GameObject.Find("camsound");
        sound_cam.GetComponent<AudioSource>().Play();

      

        Shot_Taken = true;

        // The IsInvoking guard stops repeated captures from queuing more than one EnableGUI call.
        if (!IsInvoking("EnableGUI"))
            Invoke("EnableGUI", 0.5f);

    }

    private void EnableGUI()
    {
        mGUIbutton = true;
        mObj1button = true;
    }



    void OnGUI()
    {
        if (mGUIbutton == true)
        {
            GUI.backgroundColor = Color.clear;

           
            
            // Top-right button, placed one button height plus 10 pixels below the top edge.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                // Clearing mGUIbutton makes the next passes draw nothing, so the delayed capture
                // does not include the buttons.
                if (!IsInvoking("Screenshot"))
                    Invoke("Screenshot", 0.5f);

                mGUIbutton = false;
                mObj1button = false;
                mObj2button = false;
            }

            // The move can only happen after EnableGUI, because this block runs only while
            // mGUIbutton is set.
            if (Shot_Taken == true)
            {
                // Screenshot gives CaptureScreenshot a bare file name, and the code looks for that
                // file under persistentDataPath.
                string tempPath = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string folderPath = folder + Screen_Shot_File_Name;

                if (System.IO.File.Exists(tempPath))
                {
                    // File.Move throws if folderPath already exists.
                    System.IO.File.Move(tempPath, folderPath);
                    Shot_Taken = false;
                }
            }

            // Return satisfies both this condition and the next one, so a single press plays the
            // default narration and the second-language narration.
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight), lang))
                {
               allobj1sound.Play(); defaultlangcounter();
            }
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 2.9f, spellphowidth, spellphoheight), secondlang))
            {          

                locallangcounter();

                // Dropdown value 1 plays the US source; 0, 2 or any other value plays Telugu.
                if (dropdownvalue == 1)
                {
                    allobj1soundUS.Play();
                }
                else
                {                   
                    allobj1soundTelugu.Play();
                }

            }

            // Stops every source first so that only the chosen word sound is heard.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.8f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word1))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                allobj1soundTelugu.Stop();

                if (dropdownvalue == 0)
                {
                    wordsound1.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound1US.Play();
                }
                else
                {
                    wordsound1.Play();
                }
            }

            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.8f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word2))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                allobj1soundTelugu.Stop();

                if (dropdownvalue == 0)
                {
                    wordsound2.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound2US.Play();
                }
                else
                {
                    wordsound2.Play();
                }
            }

          

            // Each press adds scaling to every axis, so a scale of 1 becomes 1.01.
            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {

                Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
           
                Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
            
        }

    }

    /// <summary>
    /// Counts language-button presses only while the "be" target is the tracked one.
    /// </summary>
    public void defaultlangcounter()
    {
        if(mTracker.TrackableName == "be")
        {
            DefaultLang_Be_Count = DefaultLang_Be_Count + 1;

            Debug.Log("DefaultLang_Be_Count:" + DefaultLang_Be_Count);
        }
    }
    public void locallangcounter()
    {
        if (mTracker.TrackableName == "be")
        {
            LocalLang_Be_Count = LocalLang_Be_Count + 1;

            Debug.Log("LocalLang_Be_Count:" + LocalLang_Be_Count);
        }

     
    }

    /// <summary>
    /// Called on each detection, so re-acquiring the "be" target after a loss increments
    /// Card_Be_Count again.
    /// </summary>
    public void counter1()
    {
        if (mTracker.TrackableName == "be")
        {
            Card_Be_Count = Card_Be_Count + 1;

            Debug.Log("Card_Be_Count:" + Card_Be_Count);
        }

    }

        #endregion // PUBLIC_METHODS

        #region PRIVATE_METHODS
        #endregion //PRIVATE_METHODS
    }
