/*
 * Runs one tracked word card: when Vuforia reports its image target found, it shows the card's 3D
 * model, plays the narration, counts the scan, and hides the models of every other card script
 * that Start found by tag. When tracking is lost after a first sighting, the model stays on
 * screen, placed in front of the camera, and the IMGUI buttons keep working. OnGUI draws a
 * screenshot button, a narration replay button and six word buttons whose clip depends on the
 * accent dropdown, which is saved to PlayerPrefs every frame and restored in Start. A screenshot
 * is captured after a short delay and later moved from the app data folder into a gallery folder.
 * Per-card counters for scans and replays are kept in memory only.
 */
using UnityEngine;
using Vuforia;
using System.IO;
using System;
using UnityEngine.UI;

/// <summary>
/// Start looks up the TrackableBehaviour on this same GameObject and registers this component as
/// its handler, so Vuforia reports tracking changes through OnTrackableStateChanged.
/// </summary>
public class SixScript : MonoBehaviour, ITrackableEventHandler
{
    //u003Cpublic variablesu003E
    #region PUBLIC_MEMBER_VARIABLES
    public GameObject Obj1;
    /// <summary>
    /// Button faces drawn by OnGUI: Snap for the screenshot button, word1 to word6 for the six
    /// bottom buttons from left to right, and lang for the narration replay button.
    /// </summary>
    public Texture2D Snap;
    public Texture2D word1;
    public Texture2D word2;
    public Texture2D word3;
    public Texture2D word4;
    public Texture2D word5;
    public Texture2D word6;

    public Texture2D lang;

    /// <summary>
    /// Default-accent set: the narration and one clip per word button, chosen when the dropdown
    /// value is anything other than 1.
    /// </summary>
    public AudioSource allobj1sound;
    public AudioSource wordsound1;
    public AudioSource wordsound2;
    public AudioSource wordsound3;
    public AudioSource wordsound4;
    public AudioSource wordsound5;
    public AudioSource wordsound6;

    /// <summary>
    /// Chosen only when the dropdown value is exactly 1; allobj1soundUS itself is only ever stopped
    /// in this class, never played.
    /// </summary>
    public AudioSource allobj1soundUS;
    public AudioSource wordsound1US;
    public AudioSource wordsound2US;
    public AudioSource wordsound3US;
    public AudioSource wordsound4US;
    public AudioSource wordsound5US;
    public AudioSource wordsound6US;

    /// <summary>
    /// Only stopped in this class, when tracking is lost or when another narration or word clip
    /// starts.
    /// </summary>
    public AudioSource allobj1soundTelugu;
    public AudioSource allobj1soundHindi;

    /// <summary>
    /// Button sizes in pixels, recomputed in every Update from the current screen size, so the
    /// layout follows resolution and rotation changes.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    public float buttonwidth;
    public float buttonheight;

    /// <summary>
    /// Accent selector; Update copies its value into dropdownvalue every frame and saves it under
    /// the PlayerPrefs key "selectedvalue".
    /// </summary>
    public Dropdown dropdownindex;
    #endregion //PUBLIC_MEMBER_VARIABLES

    //u003Cprivate variablesu003E
    #region PRIVATE_MEMBER_VARIABLES
    #endregion //PRIVATE_MEMBER_VARIABLES
    private TrackableBehaviour mTracker;
    private bool mObj1button;
    private bool mObj2button;
    /// <summary>
    /// mGUIbutton switches on the first button block in OnGUI; it is set by a loss after a first
    /// find and by EnableGUI, and cleared by the snap button and by any tagged card script that
    /// finds its own card, as this class does to the others. mGUIbutton1 switches on the second,
    /// identical block while this card is tracked.
    /// </summary>
    public bool mGUIbutton;
    public bool mGUIbutton1;
    /// <summary>
    /// Set on the first find and never cleared here; it decides whether a later loss keeps the
    /// model and buttons on screen.
    /// </summary>
    public bool gotpos;

    private int Screen_Shot_Count = 0;
    private int dropdownvalue = 0;
    /// <summary>
    /// Model scale captured in Start; every find resets the model to it, which undoes any keypad
    /// resizing made in between.
    /// </summary>
    public Vector3 Objscale;
    /// <summary>
    /// True from a capture until OnGUI sees the file on disk and moves it; Screen_Shot_File_Name
    /// holds the name of that pending file.
    /// </summary>
    private bool Shot_Taken = false;
    private string Screen_Shot_File_Name;
    /// <summary>
    /// Ends with a slash because destination paths are built by plain string concatenation with the
    /// file name.
    /// </summary>
    private string folder;
    /// <summary>
    /// Child rotation captured in Start and written onto every child of Obj1 each time the card is
    /// found.
    /// </summary>
    public float childrotx;
    public float childroty;
    public float childrotz;
    /// <summary>
    /// Scan counters, one per card, raised by counter1 on every found status; they live only in
    /// memory and start at 0 in each new instance.
    /// </summary>
    public int Card_ManFan_Count = 0;
    public int Card_BagFlag_Count = 0;
    public int Card_FatCatSat_Count = 0;
    public int Card_DadGift_Count = 0;
    public int Card_Be_Count = 0;
    public int Card_Eall_Count = 0;
    public int Card_Bin_Count = 0;
    public int Card_Fin_Count = 0;
    public int Card_Pin_Count = 0;
    public int Card_Tin_Count = 0;
    public int Card_Twin_Count = 0;
    public int Card_INAll_Count = 0;
    public int Card_Log_Count = 0;
    public int Card_Frog_Count = 0;
    public int Card_Cog_Count = 0;
    public int Card_Hog_Count = 0;
    public int Card_Jog_Count = 0;
    public int Card_OGAll_Count = 0;
    public int Card_Hen_Count = 0;
    public int Card_Pen_Count = 0;
    public int Card_When_Count = 0;
    public int Card_Men_Count = 0;
    public int Card_Ten_Count = 0;
    public int Card_ENAll_Count = 0;
    public int Card_Cot_Count = 0;
    public int Card_Dot_Count = 0;
    public int Card_Got_Count = 0;
    public int Card_Pot_Count = 0;
    public int Card_Hot_Count = 0;
    public int Card_OTAll_Count = 0;

    /// <summary>
    /// Replay counters, raised by defaultlangcounter when the lang button or the Return key fires.
    /// </summary>
    public int DefaultLang_ManFan_Count = 0;
    public int DefaultLang_BagFlag_Count = 0;
    public int DefaultLang_FatCatSat_Count = 0;
    public int DefaultLang_DadGift_Count = 0;
    public int DefaultLang_Be_Count = 0;
    public int DefaultLang_Eall_Count = 0;
    public int DefaultLang_Bin_Count = 0;
    public int DefaultLang_Fin_Count = 0;
    public int DefaultLang_Pin_Count = 0;
    public int DefaultLang_Tin_Count = 0;
    public int DefaultLang_Twin_Count = 0;
    public int DefaultLang_INAll_Count = 0;
    public int DefaultLang_Log_Count = 0;
    public int DefaultLang_Frog_Count = 0;
    public int DefaultLang_Cog_Count = 0;
    public int DefaultLang_Hog_Count = 0;
    public int DefaultLang_Jog_Count = 0;
    public int DefaultLang_OGAll_Count = 0;
    public int DefaultLang_Hen_Count = 0;
    public int DefaultLang_Pen_Count = 0;
    public int DefaultLang_When_Count = 0;
    public int DefaultLang_Men_Count = 0;
    public int DefaultLang_Ten_Count = 0;
    public int DefaultLang_ENAll_Count = 0;
    public int DefaultLang_Cot_Count = 0;
    public int DefaultLang_Dot_Count = 0;
    public int DefaultLang_Got_Count = 0;
    public int DefaultLang_Pot_Count = 0;
    public int DefaultLang_Hot_Count = 0;
    public int DefaultLang_OTAll_Count = 0;


    /// <summary>
    /// Counters for the same cards, raised by locallangcounter with the same name matching.
    /// </summary>
    public int LocalLang_ManFan_Count = 0;
    public int LocalLang_BagFlag_Count = 0;
    public int LocalLang_FatCatSat_Count = 0;
    public int LocalLang_DadGift_Count = 0;
    public int LocalLang_Be_Count = 0;
    public int LocalLang_Eall_Count = 0;
    public int LocalLang_Bin_Count = 0;
    public int LocalLang_Fin_Count = 0;
    public int LocalLang_Pin_Count = 0;
    public int LocalLang_Tin_Count = 0;
    public int LocalLang_Twin_Count = 0;
    public int LocalLang_INAll_Count = 0;
    public int LocalLang_Log_Count = 0;
    public int LocalLang_Frog_Count = 0;
    public int LocalLang_Cog_Count = 0;
    public int LocalLang_Hog_Count = 0;
    public int LocalLang_Jog_Count = 0;
    public int LocalLang_OGAll_Count = 0;
    public int LocalLang_Hen_Count = 0;
    public int LocalLang_Pen_Count = 0;
    public int LocalLang_When_Count = 0;
    public int LocalLang_Men_Count = 0;
    public int LocalLang_Ten_Count = 0;
    public int LocalLang_ENAll_Count = 0;
    public int LocalLang_Cot_Count = 0;
    public int LocalLang_Dot_Count = 0;
    public int LocalLang_Got_Count = 0;
    public int LocalLang_Pot_Count = 0;
    public int LocalLang_Hot_Count = 0;
    public int LocalLang_OTAll_Count = 0;

    /// <summary>
    /// Filled once in Start by tag lookup; objects created or tagged later are not in these arrays.
    /// Each object must carry the component named in its loop in OnTrackableStateChanged, or that
    /// loop's GetComponent returns null and the field access throws.
    /// </summary>
    public GameObject[] fourscript6;
    public GameObject[] threescript6;
    public GameObject[] fivescript6;
    public GameObject[] sixscript6;
    public GameObject[] allscript;
    public GameObject[] allscript1;

    /// <summary>
    /// Model pose captured in Start and restored on each find, undoing the placement made by the
    /// lost branch.
    /// </summary>
    public Vector3 ObjectScale;
    public Vector3 ObjectPosition;
    public float ObjectRotationX;
    public float ObjectRotationY;
    public float ObjectRotationZ;
    public float ObjectPositionX;
    public float ObjectPositionY;
    public float ObjectPositionZ;

    public float originScale;
    /// <summary>
    /// Step added to every scale axis per keypad press; the change is additive, so from a scale of
    /// 0.5, ten presses of plus give 0.6.
    /// </summary>
    public float scaling = 0.01f;

    // Use this to update member variables when system gets initialized
    void Start()
    {
        // Captured before anything resizes the model, because every later find resets the scale to
        // this value.
        Objscale = Obj1.transform.localScale;
        mTracker = GetComponent<TrackableBehaviour>();
        // Without a TrackableBehaviour the registration is skipped and no tracking callbacks ever
        // arrive.
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        //Screenshot folder
        #region SCREEN_SHOTSCRIPT
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        // CreateDirectory also makes any missing parent folders and does nothing when the folder
        // already exists.
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
        #endregion //SCREEN_SHOTSCRIPT

        // Restores the saved accent; GetInt returns 0 for a key never saved, which selects the
        // default accent. It must run in Start, before the first Update overwrites the key with
        // the dropdown's current value.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

        originScale = Obj1.transform.localScale.x;
        ObjectScale = Obj1.transform.localScale;
        ObjectPosition = Obj1.transform.localPosition;
        ObjectRotationX = Obj1.transform.localEulerAngles.x;
        ObjectRotationY = Obj1.transform.localEulerAngles.y;
        ObjectRotationZ = Obj1.transform.localEulerAngles.z;

        // FindGameObjectsWithTag returns only active objects; if this object carries the
        // sixscript6 tag it is in its own array, so the find path turns its own model off and then
        // back on.
        fourscript6 = GameObject.FindGameObjectsWithTag("fourscript6");
        threescript6 = GameObject.FindGameObjectsWithTag("threescript6");
        fivescript6 = GameObject.FindGameObjectsWithTag("fivescript6");
        sixscript6 = GameObject.FindGameObjectsWithTag("sixscript6");
        allscript = GameObject.FindGameObjectsWithTag("allscript");
        allscript1 = GameObject.FindGameObjectsWithTag("allscript1");

        // Each pass overwrites the three fields, so only the last child's angles survive: with
        // children at (0, 90, 0) and then (0, 180, 0), all three fields end at the second, and on
        // find every child gets (0, 180, 0).
        foreach (Transform childObject in Obj1.transform)
        {
            childrotx = childObject.transform.localEulerAngles.x;

            childroty = childObject.transform.localEulerAngles.y;

            childrotz = childObject.transform.localEulerAngles.z;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Fractions of the screen: on 1920 by 1080, spellphowidth is 364.8, spellphoheight 172.8,
        // buttonwidth 307.2 and buttonheight 172.8.
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;

        // Saved every frame, so whatever the dropdown shows last is what Start reads back on the
        // next run.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    // Implementation of the ITrackableEventHandler function called when the
    // tracking state changes.
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Any of the three found statuses takes the find path; every other status takes the lost
        // branch, which before the first find only clears mGUIbutton1.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // Nothing compares previousStatus, so each found status counts as a scan: a change
            // from DETECTED to TRACKED raises the card's counter twice.
            mGUIbutton1 = true;
            mObj1button = true;
            Obj1.transform.localScale = Objscale;
            // Narration always starts in the default accent here, whatever the dropdown shows.
            allobj1sound.Play();
            OnTrackingFound();
            counter1();
            // GameObject.Find returns null when there is no active object named "Canvas", and the
            // next line then throws; the same holds if it has no child "MSG".
            GameObject CanvasObject = GameObject.Find("Canvas");
            CanvasObject.transform.Find("MSG").gameObject.SetActive(false);

            // Turns off every other tagged card's model and its first button block so that only
            // one model shows at a time.
            foreach (GameObject fourscript6x in fourscript6)
            {
                fourscript6x.GetComponent<fourScript>().mGUIbutton = false;
                fourscript6x.GetComponent<fourScript>().Obj1.SetActive(false);
            }
            foreach (GameObject threescript6x in threescript6)
            {
                threescript6x.GetComponent<ThreeScript>().mGUIbutton = false;
                threescript6x.GetComponent<ThreeScript>().Obj1.SetActive(false);
            }
            foreach (GameObject fivescript6x in fivescript6)
            {
                fivescript6x.GetComponent<FiveScript>().mGUIbutton = false;
                fivescript6x.GetComponent<FiveScript>().Obj1.SetActive(false);
            }
            foreach (GameObject sixscript6x in sixscript6)
            {
                sixscript6x.GetComponent<SixScript>().mGUIbutton = false;
                sixscript6x.GetComponent<SixScript>().Obj1.SetActive(false);
            }
            foreach (GameObject allscriptx in allscript)
            {
                allscriptx.GetComponent<AllScript>().mGUIbutton = false;
                allscriptx.GetComponent<AllScript>().GroupObj.SetActive(false);
            }
            foreach (GameObject allscript1x in allscript1)
            {
                allscript1x.GetComponent<AllScript1>().mGUIbutton = false;
                allscript1x.GetComponent<AllScript1>().GroupObj.SetActive(false);
            }

            gotpos = true;
            // Comes after the loops, so this model ends up active even if the sixscript6 loop just
            // turned it off.
            Obj1.SetActive(true);

            // Undoes the lost branch's placement in front of the camera: scale, angles and local
            // position go back to the values captured in Start.
            Obj1.transform.localScale = Objscale;
            Obj1.transform.localEulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);
            Obj1.transform.localPosition = ObjectPosition;



            // Every child gets the single rotation captured in Start; see the loop there.
            foreach (Transform childObject in Obj1.transform)
            {
                childObject.transform.localEulerAngles = new Vector3(childrotx, childroty, childrotz);
            }
        }
        else
        {
            // Hides everything rendered under this GameObject before deciding whether the model
            // stays on screen.
            OnTrackingLost();
            mObj1button = false;
            mObj2button = false;

            // Only after a first find does a loss keep the buttons: the first OnGUI block switches
            // on as the second switches off, so the same controls stay where they were.
            if (gotpos)
            {
                mGUIbutton = true;
                mGUIbutton1 = false;
                // These two target names have their children turned 180 degrees about Y; every
                // other card's children get zero rotation.
                if (mTracker.TrackableName == "FATCATSAT" || mTracker.TrackableName== "sat")
                {
                    foreach (Transform childObject in Obj1.transform)
                    {

                        childObject.transform.eulerAngles = new Vector3(0,180,0);

                    }
                }
                else
                {
                    foreach (Transform childObject in Obj1.transform)
                    {

                        childObject.transform.eulerAngles = Vector3.zero;

                    }
                }
                // Screen point at the horizontal centre and a quarter of the height up from the
                // bottom, 25 units beyond the near clip plane; Screen.width / 2 is integer
                // division, so on 1080 by 1920 the point is (540, 480). The result is assigned as
                // Obj1's world position.
                Obj1.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 4, Camera.main.nearClipPlane + 25f));

                // Turns Obj1's forward axis toward the position of the main camera, using that
                // camera's up vector as the up hint.
                Obj1.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);
            }
            else
            {
                mGUIbutton1 = false;
            }
            mObj2button = false;
            // Stops the narration and the listed word clips so nothing keeps playing after the
            // card leaves view.
            allobj1sound.Stop();
            wordsound1.Stop();
            wordsound2.Stop();
            wordsound3.Stop();
            wordsound4.Stop();

            allobj1soundUS.Stop();
            wordsound1US.Stop();
            wordsound2US.Stop();
            wordsound3US.Stop();
            wordsound4US.Stop();

            allobj1soundTelugu.Stop();
            allobj1soundHindi.Stop();
        }
    }

    /// <summary>
    /// Enables every terrain, canvas, renderer and collider under this GameObject and logs the
    /// target name; it is the counterpart of OnTrackingLost.
    /// </summary>
    private void OnTrackingFound()
    {
        // The true argument includes inactive children, so their components are enabled as well
        // and take effect once those objects become active.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terraincolliderComponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);

        foreach (Terrain component in terraincolliderComponents)
        {
            component.enabled = true;
        }
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = true;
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


    /// <summary>
    /// Disables the same four component kinds that OnTrackingFound enables; only components change,
    /// so the GameObjects and their scripts stay active.
    /// </summary>
    private void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terraincolliderComponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);
        // Disable rendering:
        foreach (Terrain component in terraincolliderComponents)
        {
            component.enabled = false;
        }
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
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

    #region SCREEN_SHOTSCRIPT
    /// <summary>
    /// Runs from Invoke, 0.5 s after a snap button press, and builds its name from "ABCLearn_", the
    /// target name and the local time; the hour uses hh, the 12-hour field.
    /// </summary>
    private void Screenshot()
    {
        Screen_Shot_Count++;
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        // With a bare file name the capture is written under Application.persistentDataPath on the
        // device, and the file appears some frames later, so OnGUI polls for it instead of moving
        // it here.
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        // Needs an active GameObject named "camsound" carrying an AudioSource, which plays as the
        // shutter cue.
        GameObject CamSound = GameObject.Find("camsound");
        CamSound.GetComponent<AudioSource>().Play();
        Shot_Taken = true;
        // Brings the first button block back 0.5 s later; the guard stops repeated captures from
        // queueing more than one call.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", 0.5f);
        }
    }

    /// <summary>
    /// Sets both flags whichever block's snap button started the capture.
    /// </summary>
    void EnableGUI()
    {
        mGUIbutton = true;
        mObj1button = true;
    }
    #endregion //SCREEN_SHOTSCRIPT
    /// <summary>
    /// IMGUI can call OnGUI several times per frame, once for each layout, input or repaint event.
    /// The two blocks below hold the same controls at the same places under different flags.
    /// </summary>
    void OnGUI()
    {
        if (mGUIbutton)
        {
            // Clear background so only the button textures show.
            GUI.backgroundColor = Color.clear;
            #region SCREEN_SHOTSCRIPT
            // Snap button at the right edge, one button height plus 10 px from the top: on 1920 by
            // 1080 it starts at x 1612.8, y 182.8 and measures 307.2 by 172.8.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10f, buttonwidth, buttonheight), Snap))
            {
                // Several taps within 0.5 s schedule one capture; clearing mGUIbutton hides this
                // block until EnableGUI runs.
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);
                }
                mGUIbutton = false;
                mObj1button = false;
                mObj2button = false;
            }

            // Checked on every OnGUI call while a capture is pending and this block draws;
            // File.Exists stays false until the screenshot is written, then the file moves once
            // and the flag clears. File.Move throws if the destination already exists.
            if (Shot_Taken == true)
            {
                string srcPath = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string destPath = folder + Screen_Shot_File_Name;
                if (File.Exists(srcPath))
                {
                    File.Move(srcPath, destPath);
                    Shot_Taken = false;
                }
            }

            /////////////right side buttons////
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, (Screen.height - spellphoheight*1.9f), spellphowidth, spellphoheight), lang))
            {
                // Reached by the Return key or the lang button, which on 1920 by 1080 sits at x
                // 1555.2, y 751.68 (1080 − 172.8 × 1.9); it counts a replay, then AudioSource.Play
                // restarts the default narration from the beginning.
                defaultlangcounter();
                allobj1sound.Play();
                allobj1soundUS.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
            }
            // Six word buttons along the bottom at Screen.width minus spellphowidth times 5, 4.2,
            // 3.4, 2.6, 1.8 and 1, one step of 0.8 × spellphowidth apart. On 1920 by 1080 they
            // start at x 96, 387.84, 679.68, 971.52, 1263.36 and 1555.2, each 288 wide and 118.8
            // high at y 959.04, leaving 3.84 px between them.
            if (GUI.Button(new Rect(Screen.width - spellphowidth*5f, (Screen.height - spellphoheight*0.7f), Screen.width*0.15f, Screen.height*0.11f), word1))
            {
                // Stops the narration and the listed word clips of every accent before the chosen
                // clip plays.
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                // Exactly 1 plays the US clip; 0 and every other value, such as 2, play the
                // default clip.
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
            // Same stop-then-play pattern as the first word button, for word2.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.2f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word2))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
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
            // Same pattern for word3.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.4f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word3))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound3.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound3US.Play();
                }
                else
                {
                    wordsound3.Play();
                }
            }
            // Same pattern for word4.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.6f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word4))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound4.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound4US.Play();
                }
                else
                {
                    wordsound4.Play();
                }
            }
            // Same pattern for word5.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.8f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word5))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound5.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound5US.Play();
                }
                else
                {
                    wordsound5.Play();
                }
            }
            // Same pattern for word6, the rightmost button, whose right edge on 1920 by 1080 is at
            // 1843.2.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 1f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word6))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound6.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound6US.Play();
                }
                else
                {
                    wordsound6.Play();
                }
            }
            // One press adds scaling to each axis: a scale of 1 becomes 1.01. Nothing in this
            // block limits the result, and the next find resets it to Objscale.
            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);
            }
            // One press subtracts scaling from each axis: a scale of 1 becomes 0.99.
            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
            #endregion //SCREEN_SHOTSCRIPT
        }
        // Repeats the first block's controls and layout under mGUIbutton1, which is on while the
        // card is tracked; a change to one block needs the same change in the other.
        if (mGUIbutton1)
        {
            GUI.backgroundColor = Color.clear;
            #region SCREEN_SHOTSCRIPT
            // Same snap button and rect as in the first block; pressing it clears mGUIbutton, not
            // mGUIbutton1.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10f, buttonwidth, buttonheight), Snap))
            {
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);
                }
                mGUIbutton1 = false;
                mObj1button = false;
                mObj2button = false;
            }

            // Same pending-move check; whichever block runs it first moves the file and clears
            // Shot_Taken, so the other block skips it.
            if (Shot_Taken == true)
            {
                string srcPath = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string destPath = folder + Screen_Shot_File_Name;
                if (File.Exists(srcPath))
                {
                    File.Move(srcPath, destPath);
                    Shot_Taken = false;
                }
            }

            /////////////right side buttons////
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, (Screen.height - spellphoheight * 1.9f), spellphowidth, spellphoheight), lang))
            {
                // Same replay path as in the first block, including the counter, so one Return key
                // press counts once each time one of the blocks sees it.
                defaultlangcounter();
                allobj1sound.Play();
                allobj1soundUS.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
            }
            // Same six word buttons as the first block, at the same positions and with the same
            // accent rule.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 5f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word1))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                // Value 1 plays the US clip; 0 and any other value play the default clip.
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
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.2f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word2))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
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
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.4f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word3))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound3.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound3US.Play();
                }
                else
                {
                    wordsound3.Play();
                }
            }
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.6f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word4))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound4.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound4US.Play();
                }
                else
                {
                    wordsound4.Play();
                }
            }
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.8f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word5))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound5.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound5US.Play();
                }
                else
                {
                    wordsound5.Play();
                }
            }
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 1f, (Screen.height - spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word6))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop(); wordsound2US.Stop(); wordsound3US.Stop(); wordsound4US.Stop();
                allobj1soundTelugu.Stop(); allobj1soundHindi.Stop();
                if (dropdownvalue == 0)
                {
                    wordsound6.Play();
                }
                else if (dropdownvalue == 1)
                {
                    wordsound6US.Play();
                }
                else
                {
                    wordsound6.Play();
                }
            }
            // Same additive keypad resizing as in the first block, reset on the next find.
            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);
            }
            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
            #endregion //SCREEN_SHOTSCRIPT
        }
    }
    /// <summary>
    /// Compares the tracked target's name with a fixed list using case-sensitive string equality
    /// and raises the matching DefaultLang counter. A name that matches nothing changes nothing,
    /// and because the tests are chained with else-if, at most one counter rises per call. Several
    /// names differ from their counter's name: "underfan" raises ManFan, "sat" FatCatSat, "gift"
    /// DadGift, "Dustbin" Bin and "Twins" Twin.
    /// </summary>
    public void defaultlangcounter()
    {

        // Needs mTracker, which Start sets; the name is read afresh for each comparison.
        if (mTracker.TrackableName == "bagflag")
        {
            // Example: on the third replay while "bagflag" is tracked, the counter goes from 2 to
            // 3 and the log shows DefaultLang_BagFlag_Count:3.
            DefaultLang_BagFlag_Count = DefaultLang_BagFlag_Count + 1;
            Debug.Log("DefaultLang_BagFlag_Count:" + DefaultLang_BagFlag_Count);
        }

        else if (mTracker.TrackableName == "sat")
        {
            DefaultLang_FatCatSat_Count = DefaultLang_FatCatSat_Count + 1;
            Debug.Log("DefaultLang_FatCatSat_Count:" + DefaultLang_FatCatSat_Count);
        }
        else if (mTracker.TrackableName == "gift")
        {
            DefaultLang_DadGift_Count = DefaultLang_DadGift_Count + 1;
            Debug.Log("DefaultLang_DadGift_Count:" + DefaultLang_DadGift_Count);
        }
        else if (mTracker.TrackableName == "be")
        {
            DefaultLang_Be_Count = DefaultLang_Be_Count + 1;
            Debug.Log("DefaultLang_Be_Count:" + DefaultLang_Be_Count);
        }

        else if (mTracker.TrackableName == "eall")
        {
            DefaultLang_Eall_Count = DefaultLang_Eall_Count + 1;
            Debug.Log("DefaultLang_Eall_Count:" + DefaultLang_Eall_Count);
        }

        else if (mTracker.TrackableName == "underfan")
        {
            DefaultLang_ManFan_Count = DefaultLang_ManFan_Count + 1;
            Debug.Log("DefaultLang_ManFan_Count:" + DefaultLang_ManFan_Count);
        }
        else if (mTracker.TrackableName == "Dustbin")
        {
            DefaultLang_Bin_Count = DefaultLang_Bin_Count + 1;
            Debug.Log("DefaultLang_Bin_Count:" + DefaultLang_Bin_Count);
        }
        else if (mTracker.TrackableName == "Fin")
        {
            DefaultLang_Fin_Count = DefaultLang_Fin_Count + 1;
            Debug.Log("DefaultLang_Fin_Count:" + DefaultLang_Fin_Count);
        }
        else if(mTracker.TrackableName == "Pin")
        {
            DefaultLang_Pin_Count = DefaultLang_Pin_Count + 1;
            Debug.Log("DefaultLang_Pin_Count:" + DefaultLang_Pin_Count);
        }
        else if (mTracker.TrackableName == "Tin")
        {
            DefaultLang_Tin_Count = DefaultLang_Tin_Count + 1;
            Debug.Log("DefaultLang_Tin_Count:" + DefaultLang_Tin_Count);
        }
        else if (mTracker.TrackableName == "Twins")
        {
            DefaultLang_Twin_Count = DefaultLang_Twin_Count + 1;
            Debug.Log("DefaultLang_Twin_Count:" + DefaultLang_Twin_Count);
        }
        else if (mTracker.TrackableName == "allin")
        {
            DefaultLang_INAll_Count = DefaultLang_INAll_Count + 1;
            Debug.Log("DefaultLang_INAll_Count:" + DefaultLang_INAll_Count);
        }
        else if (mTracker.TrackableName == "log")
        {
            DefaultLang_Log_Count = DefaultLang_Log_Count + 1;
            Debug.Log("DefaultLang_Log_Count:" + DefaultLang_Log_Count);
        }
        else if (mTracker.TrackableName == "frog")
        {
            DefaultLang_Frog_Count = DefaultLang_Frog_Count + 1;
            Debug.Log("DefaultLang_Frog_Count:" + DefaultLang_Frog_Count);
        }
        else if (mTracker.TrackableName == "hog")
        {
            DefaultLang_Hog_Count = DefaultLang_Hog_Count + 1;
            Debug.Log("DefaultLang_Hog_Count:" + DefaultLang_Hog_Count);
        }
        else if (mTracker.TrackableName == "jog")
        {
            DefaultLang_Jog_Count = DefaultLang_Jog_Count + 1;
            Debug.Log("DefaultLang_Jog_Count:" + DefaultLang_Jog_Count);
        }
        else if (mTracker.TrackableName == "cog")
        {
            DefaultLang_Cog_Count = DefaultLang_Cog_Count + 1;
            Debug.Log("DefaultLang_Cog_Count:" + DefaultLang_Cog_Count);
        }        
            else if (mTracker.TrackableName == "ogall")
        {
            DefaultLang_OGAll_Count = DefaultLang_OGAll_Count + 1;
            Debug.Log("DefaultLang_OGAll_Count:" + DefaultLang_OGAll_Count);
        }
        else if (mTracker.TrackableName == "hen")
        {
            DefaultLang_Hen_Count = DefaultLang_Hen_Count + 1;
            Debug.Log("DefaultLang_Hen_Count:" + DefaultLang_Hen_Count);
        }
        else if (mTracker.TrackableName == "pen")
        {
            DefaultLang_Pen_Count = DefaultLang_Pen_Count + 1;
            Debug.Log("DefaultLang_Pen_Count:" + DefaultLang_Pen_Count);
        }
        else if (mTracker.TrackableName == "when")
        {
            DefaultLang_When_Count = DefaultLang_When_Count + 1;
            Debug.Log("DefaultLang_When_Count:" + DefaultLang_When_Count);
        }
        else if (mTracker.TrackableName == "men")
        {
            DefaultLang_Men_Count = DefaultLang_Men_Count + 1;
            Debug.Log("DefaultLang_Men_Count:" + DefaultLang_Men_Count);
        }
        else if (mTracker.TrackableName == "ten")
        {
            DefaultLang_Ten_Count = DefaultLang_Ten_Count + 1;
            Debug.Log("DefaultLang_Ten_Count:" + DefaultLang_Ten_Count);
        }
        else if (mTracker.TrackableName == "enall")
        {
            DefaultLang_ENAll_Count = DefaultLang_ENAll_Count + 1;
            Debug.Log("DefaultLang_ENAll_Count:" + DefaultLang_ENAll_Count);
        }
        else if (mTracker.TrackableName == "cot")
        {
            DefaultLang_Cot_Count = DefaultLang_Cot_Count + 1;
            Debug.Log("DefaultLang_Cot_Count:" + DefaultLang_Cot_Count);
        }
        else if (mTracker.TrackableName == "dot")
        {
            DefaultLang_Dot_Count = DefaultLang_Dot_Count + 1;
            Debug.Log("DefaultLang_Dot_Count:" + DefaultLang_Dot_Count);
        }
        else if (mTracker.TrackableName == "got")
        {
            DefaultLang_Got_Count = DefaultLang_Got_Count + 1;
            Debug.Log("DefaultLang_Got_Count:" + DefaultLang_Got_Count);
        }
        else if (mTracker.TrackableName == "pot")
        {
            DefaultLang_Pot_Count = DefaultLang_Pot_Count + 1;
            Debug.Log("DefaultLang_Pot_Count:" + DefaultLang_Pot_Count);
        }
        else if (mTracker.TrackableName == "hot")
        {
            DefaultLang_Hot_Count = DefaultLang_Hot_Count + 1;
            Debug.Log("DefaultLang_Hot_Count:" + DefaultLang_Hot_Count);
        }
        else if (mTracker.TrackableName == "otall")
        {
            // Last entry in the list; a target name that reaches past it falls through with no
            // counter changed.
            DefaultLang_OTAll_Count = DefaultLang_OTAll_Count + 1;
            Debug.Log("DefaultLang_OTAll_Count:" + DefaultLang_OTAll_Count);
        }
    }
    /// <summary>
    /// Same dispatch as defaultlangcounter, over the LocalLang counters; each of the three methods
    /// keeps its own name list, so a new card needs an entry in all three.
    /// </summary>
    public void locallangcounter()
    {
        if (mTracker.TrackableName == "bagflag")
        {
            LocalLang_BagFlag_Count = LocalLang_BagFlag_Count + 1;
            Debug.Log("LocalLang_BagFlag_Count:" + LocalLang_BagFlag_Count);
        }

        else if (mTracker.TrackableName == "sat")
        {
            LocalLang_FatCatSat_Count = LocalLang_FatCatSat_Count + 1;
            Debug.Log("LocalLang_FatCatSat_Count:" + LocalLang_FatCatSat_Count);
        }
        else if (mTracker.TrackableName == "gift")
        {
            LocalLang_DadGift_Count = LocalLang_DadGift_Count + 1;
            Debug.Log("LocalLang_DadGift_Count:" + LocalLang_DadGift_Count);
        }
        else if (mTracker.TrackableName == "be")
        {
            LocalLang_Be_Count = LocalLang_Be_Count + 1;
            Debug.Log("LocalLang_Be_Count:" + LocalLang_Be_Count);
        }

        else if (mTracker.TrackableName == "eall")
        {
            LocalLang_Eall_Count = LocalLang_Eall_Count + 1;
            Debug.Log("LocalLang_Eall_Count:" + LocalLang_Eall_Count);
        }

        else if (mTracker.TrackableName == "underfan")
        {
            // "underfan" raises the ManFan counter here, as it does in the other two methods.
            LocalLang_ManFan_Count = LocalLang_ManFan_Count + 1;
            Debug.Log("LocalLang_ManFan_Count:" + LocalLang_ManFan_Count);
        }
        else if (mTracker.TrackableName == "Dustbin")
        {
            LocalLang_Bin_Count = LocalLang_Bin_Count + 1;
            Debug.Log("LocalLang_Bin_Count:" + LocalLang_Bin_Count);
        }
        else if (mTracker.TrackableName == "Fin")
        {
            LocalLang_Fin_Count = LocalLang_Fin_Count + 1;
            Debug.Log("LocalLang_Fin_Count:" + LocalLang_Fin_Count);
        }
        else if (mTracker.TrackableName == "Pin")
        {
            LocalLang_Pin_Count = LocalLang_Pin_Count + 1;
            Debug.Log("LocalLang_Pin_Count:" + LocalLang_Pin_Count);
        }
        else if (mTracker.TrackableName == "Tin")
        {
            LocalLang_Tin_Count = LocalLang_Tin_Count + 1;
            Debug.Log("LocalLang_Tin_Count:" + LocalLang_Tin_Count);
        }
        else if (mTracker.TrackableName == "Twins")
        {
            LocalLang_Twin_Count = LocalLang_Twin_Count + 1;
            Debug.Log("LocalLang_Twin_Count:" + LocalLang_Twin_Count);
        }
        else if (mTracker.TrackableName == "Allin")
        {
            LocalLang_INAll_Count = LocalLang_INAll_Count + 1;
            Debug.Log("LocalLang_INAll_Count:" + LocalLang_INAll_Count);
        }
        else if (mTracker.TrackableName == "log")
        {
            LocalLang_Log_Count = LocalLang_Log_Count + 1;
            Debug.Log("LocalLang_Log_Count:" + LocalLang_Log_Count);
        }
        else if (mTracker.TrackableName == "frog")
        {
            LocalLang_Frog_Count = LocalLang_Frog_Count + 1;
            Debug.Log("LocalLang_Frog_Count:" + LocalLang_Frog_Count);
        }
        else if (mTracker.TrackableName == "hog")
        {
            LocalLang_Hog_Count = LocalLang_Hog_Count + 1;
            Debug.Log("LocalLang_Hog_Count:" + LocalLang_Hog_Count);
        }
        else if (mTracker.TrackableName == "jog")
        {
            LocalLang_Jog_Count = LocalLang_Jog_Count + 1;
            Debug.Log("LocalLang_Jog_Count:" + LocalLang_Jog_Count);
        }
        else if (mTracker.TrackableName == "cog")
        {
            LocalLang_Cog_Count = LocalLang_Cog_Count + 1;
            Debug.Log("LocalLang_Cog_Count:" + LocalLang_Cog_Count);
        }
        else if (mTracker.TrackableName == "ogall")
        {
            LocalLang_OGAll_Count = LocalLang_OGAll_Count + 1;
            Debug.Log("LocalLang_OGAll_Count:" + LocalLang_OGAll_Count);
        }
        else if (mTracker.TrackableName == "hen")
        {
            LocalLang_Hen_Count = LocalLang_Hen_Count + 1;
            Debug.Log("LocalLang_Hen_Count:" + LocalLang_Hen_Count);
        }
        else if (mTracker.TrackableName == "pen")
        {
            LocalLang_Pen_Count = LocalLang_Pen_Count + 1;
            Debug.Log("LocalLang_Pen_Count:" + LocalLang_Pen_Count);
        }
        else if (mTracker.TrackableName == "when")
        {
            LocalLang_When_Count = LocalLang_When_Count + 1;
            Debug.Log("LocalLang_When_Count:" + LocalLang_When_Count);
        }
        else if (mTracker.TrackableName == "men")
        {
            LocalLang_Men_Count = LocalLang_Men_Count + 1;
            Debug.Log("LocalLang_Men_Count:" + LocalLang_Men_Count);
        }
        else if (mTracker.TrackableName == "ten")
        {
            LocalLang_Ten_Count = LocalLang_Ten_Count + 1;
            Debug.Log("LocalLang_Ten_Count:" + LocalLang_Ten_Count);
        }
        else if (mTracker.TrackableName == "enall")
        {
            LocalLang_ENAll_Count = LocalLang_ENAll_Count + 1;
            Debug.Log("LocalLang_ENAll_Count:" + LocalLang_ENAll_Count);
        }
        else if (mTracker.TrackableName == "cot")
        {
            LocalLang_Cot_Count = LocalLang_Cot_Count + 1;
            Debug.Log("LocalLang_Cot_Count:" + LocalLang_Cot_Count);
        }
        else if (mTracker.TrackableName == "dot")
        {
            LocalLang_Dot_Count = LocalLang_Dot_Count + 1;
            Debug.Log("LocalLang_Dot_Count:" + LocalLang_Dot_Count);
        }
        else if (mTracker.TrackableName == "got")
        {
            LocalLang_Got_Count = LocalLang_Got_Count + 1;
            Debug.Log("LocalLang_Got_Count:" + LocalLang_Got_Count);
        }
        else if (mTracker.TrackableName == "pot")
        {
            LocalLang_Pot_Count = LocalLang_Pot_Count + 1;
            Debug.Log("LocalLang_Pot_Count:" + LocalLang_Pot_Count);
        }
        else if (mTracker.TrackableName == "hot")
        {
            LocalLang_Hot_Count = LocalLang_Hot_Count + 1;
            Debug.Log("LocalLang_Hot_Count:" + LocalLang_Hot_Count);
        }
        else if (mTracker.TrackableName == "otall")
        {
            // End of the list; unmatched names leave every LocalLang counter unchanged.
            LocalLang_OTAll_Count = LocalLang_OTAll_Count + 1;
            Debug.Log("LocalLang_OTAll_Count:" + LocalLang_OTAll_Count);
        }
    }
    /// <summary>
    /// Called from the find path of OnTrackableStateChanged on each found status; it matches the
    /// same way and raises the Card scan counter, logging the new total.
    /// </summary>
    public void counter1()
    {
        if (mTracker.TrackableName == "bagflag")
        {
            Card_BagFlag_Count = Card_BagFlag_Count + 1;
            Debug.Log("Card_BagFlag_Count:" + Card_BagFlag_Count);
        }

        else if (mTracker.TrackableName == "sat")
        {
            Card_FatCatSat_Count = Card_FatCatSat_Count + 1;
            Debug.Log("Card_FatCatSat_Count:" + Card_FatCatSat_Count);
        }
        else if (mTracker.TrackableName == "gift")
        {
            Card_DadGift_Count = Card_DadGift_Count + 1;
            Debug.Log("Card_DadGift_Count:" + Card_DadGift_Count);
        }
        else if (mTracker.TrackableName == "be")
        {
            Card_Be_Count = Card_Be_Count + 1;
            Debug.Log("Card_Be_Count:" + Card_Be_Count);
        }

        else if (mTracker.TrackableName == "eall")
        {
            Card_Eall_Count = Card_Eall_Count + 1;
            Debug.Log("Card_Eall_Count:" + Card_Eall_Count);
        }

        else if (mTracker.TrackableName == "underfan")
        {
            // "underfan" raises Card_ManFan_Count; from 0, a first find logs Card_ManFan_Count:1.
            Card_ManFan_Count = Card_ManFan_Count + 1;
            Debug.Log("Card_ManFan_Count:" + Card_ManFan_Count);
        }
        else if (mTracker.TrackableName == "Dustbin")
        {
            Card_Bin_Count = Card_Bin_Count + 1;
            Debug.Log("Card_Bin_Count:" + Card_Bin_Count);
        }
        else if (mTracker.TrackableName == "Fin")
        {
            Card_Fin_Count = Card_Fin_Count + 1;
            Debug.Log("Card_Fin_Count:" + Card_Fin_Count);
        }
        else if (mTracker.TrackableName == "Pin")
        {
            Card_Pin_Count = Card_Pin_Count + 1;
            Debug.Log("Card_Pin_Count:" + Card_Pin_Count);
        }
        else if (mTracker.TrackableName == "Tin")
        {
            Card_Tin_Count = Card_Tin_Count + 1;
            Debug.Log("Card_Tin_Count:" + Card_Tin_Count);
        }
        else if (mTracker.TrackableName == "Twins")
        {
            Card_Twin_Count = Card_Twin_Count + 1;
            Debug.Log("Card_Twin_Count:" + Card_Twin_Count);
        }
        else if (mTracker.TrackableName == "Allin")
        {
            Card_INAll_Count = Card_INAll_Count + 1;
            Debug.Log("Card_INAll_Count:" + Card_INAll_Count);
        }
        else if (mTracker.TrackableName == "log")
        {
            Card_Log_Count = Card_Log_Count + 1;
            Debug.Log("Card_Log_Count:" + Card_Log_Count);
        }
        else if (mTracker.TrackableName == "frog")
        {
            Card_Frog_Count = Card_Frog_Count + 1;
            Debug.Log("Card_Frog_Count:" + Card_Frog_Count);
        }
        else if (mTracker.TrackableName == "hog")
        {
            Card_Hog_Count = Card_Hog_Count + 1;
            Debug.Log("Card_Hog_Count:" + Card_Hog_Count);
        }
        else if (mTracker.TrackableName == "jog")
        {
            Card_Jog_Count = Card_Jog_Count + 1;
            Debug.Log("Card_Jog_Count:" + Card_Jog_Count);
        }
        else if (mTracker.TrackableName == "cog")
        {
            Card_Cog_Count = Card_Cog_Count + 1;
            Debug.Log("Card_Cog_Count:" + Card_Cog_Count);
        }
        else if (mTracker.TrackableName == "ogall")
        {
            Card_OGAll_Count = Card_OGAll_Count + 1;
            Debug.Log("Card_OGAll_Count:" + Card_OGAll_Count);
        }
        else if (mTracker.TrackableName == "hen")
        {
            Card_Hen_Count = Card_Hen_Count + 1;
            Debug.Log("Card_Hen_Count:" + Card_Hen_Count);
        }
        else if (mTracker.TrackableName == "pen")
        {
            Card_Pen_Count = Card_Pen_Count + 1;
            Debug.Log("Card_Pen_Count:" + Card_Pen_Count);
        }
        else if (mTracker.TrackableName == "when")
        {
            Card_When_Count = Card_When_Count + 1;
            Debug.Log("Card_When_Count:" + Card_When_Count);
        }
        else if (mTracker.TrackableName == "men")
        {
            Card_Men_Count = Card_Men_Count + 1;
            Debug.Log("Card_Men_Count:" + Card_Men_Count);
        }
        else if (mTracker.TrackableName == "ten")
        {
            Card_Ten_Count = Card_Ten_Count + 1;
            Debug.Log("Card_Ten_Count:" + Card_Ten_Count);
        }
        else if (mTracker.TrackableName == "enall")
        {
            Card_ENAll_Count = Card_ENAll_Count + 1;
            Debug.Log("Card_ENAll_Count:" + Card_ENAll_Count);
        }
        else if (mTracker.TrackableName == "cot")
        {
            Card_Cot_Count = Card_Cot_Count + 1;
            Debug.Log("Card_Cot_Count:" + Card_Cot_Count);
        }
        else if (mTracker.TrackableName == "dot")
        {
            Card_Dot_Count = Card_Dot_Count + 1;
            Debug.Log("Card_Dot_Count:" + Card_Dot_Count);
        }
        else if (mTracker.TrackableName == "got")
        {
            Card_Got_Count = Card_Got_Count + 1;
            Debug.Log("Card_Got_Count:" + Card_Got_Count);
        }
        else if (mTracker.TrackableName == "pot")
        {
            Card_Pot_Count = Card_Pot_Count + 1;
            Debug.Log("Card_Pot_Count:" + Card_Pot_Count);
        }
        else if (mTracker.TrackableName == "hot")
        {
            Card_Hot_Count = Card_Hot_Count + 1;
            Debug.Log("Card_Hot_Count:" + Card_Hot_Count);
        }
        else if (mTracker.TrackableName == "otall")
        {
            // Last entry; unmatched names leave every Card counter unchanged.
            Card_OTAll_Count = Card_OTAll_Count + 1;
            Debug.Log("Card_OTAll_Count:" + Card_OTAll_Count);
        }
    }
}
