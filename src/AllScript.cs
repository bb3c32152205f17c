/*
 * Drives one Vuforia image target. When the card is found, it shows the target's group of four
 * models and hides the content of the other target scripts it finds by tag. Two OnGUI button
 * blocks let the user take a snapshot or pick a word, which switches the visible model and plays a
 * clip: the mGUIbutton1 block is shown while the card is tracked, and the mGUIbutton block after
 * the first loss that follows a find, when the group is parked in front of the camera. Start must
 * run first, because it records the initial transforms that every find restores. Snapshots pass
 * through two delayed invokes (Screenshot, then EnableGUI) and a per-pass poll in OnGUI that moves
 * the finished file into a gallery folder, while in-memory counters tally finds and word presses
 * per target.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using System.IO;
using ZXing;

/// <summary>
/// Sits on an image target. Vuforia calls OnTrackableStateChanged only after Start has registered
/// the handler; Unity calls Update and OnGUI every frame.
/// </summary>
public class AllScript : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Parent of obj1 to obj4. This is the object that is shown, hidden, rescaled, and moved in
    /// front of the camera when the card is lost.
    /// </summary>
    public GameObject GroupObj;
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public Texture2D Snap;
    public Texture2D word1;
    public Texture2D word2;
    public Texture2D word3;
    public Texture2D word4;
    public Texture2D lang;
    public AudioSource wordsound1;
    public AudioSource wordsound2;
    public AudioSource wordsound3;
    public AudioSource wordsound4;
    public AudioSource wordsound1US;
    public AudioSource wordsound2US;
    public AudioSource wordsound3US;
    public AudioSource wordsound4US;
    /// <summary>
    /// Step added to or taken from each axis of GroupObj's local scale per keypad press; with the
    /// default 0.01 a scale of 1 becomes 1.01 after one plus press.
    /// </summary>
    public float scaling = .01f;
    /// <summary>
    /// Layout sizes in pixels, recomputed from Screen in every Update so the GUI follows resolution
    /// and orientation changes.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    public float buttonwidth;
    public float buttonheight;
    /// <summary>
    /// Language choice: value 1 selects the wordsoundNUS clips, and 0 or any other value selects
    /// the wordsoundN clips. Update saves the value to PlayerPrefs under "selectedvalue".
    /// </summary>
    public Dropdown dropdownindex;
    /// <summary>
    /// TrackableBehaviour on the same GameObject. Its TrackableName picks the counters, the
    /// rotation overrides on loss and part of the screenshot file name.
    /// </summary>
    TrackableBehaviour mTracker;
    /// <summary>
    /// Shows the first OnGUI block. Set on the first loss after a find, and by EnableGUI after a
    /// snapshot.
    /// </summary>
    public bool mGUIbutton = false;
    public bool mObj1button = false;
    public bool mObj2button = false;
    private int Screen_Shot_Count = 0;
    private int dropdownvalue;

    public Vector3 Objscale;
    /// <summary>
    /// Set by Screenshot and cleared only once OnGUI has found and moved the file, so the move is
    /// retried on every GUI pass until the capture exists on disk.
    /// </summary>
    private bool Shot_Taken = false;
    private string Screen_Shot_File_Name;
    /// <summary>
    /// Gallery destination. It ends with a slash because OnGUI joins it to the file name by plain
    /// concatenation rather than Path.Combine.
    /// </summary>
    private string folder;


    /// <summary>
    /// Times each target was found, raised by counter1 according to TrackableName. These and the
    /// word counters below are kept only in fields; nothing here saves them.
    /// </summary>
    public int Card_ANAll_Count = 0;
    public int Card_APAll_Count = 0;
    public int Card_AGAll_Count = 0;
    public int Card_ADAll_Count = 0;
    public int Card_OTAll_Count = 0;

    //word1
    public int Word1_ANAll_Count = 0;
    public int Word1_APAll_Count = 0;
    public int Word1_AGAll_Count = 0;
    public int Word1_ADAll_Count = 0;
    public int Word1_OTAll_Count = 0;

    //word2
    public int Word2_ANAll_Count = 0;
    public int Word2_APAll_Count = 0;
    public int Word2_AGAll_Count = 0;
    public int Word2_ADAll_Count = 0;
    public int Word2_OTAll_Count = 0;

    //word3
    public int Word3_ANAll_Count = 0;
    public int Word3_APAll_Count = 0;
    public int Word3_AGAll_Count = 0;
    public int Word3_ADAll_Count = 0;
    public int Word3_OTAll_Count = 0;

    //word4
    public int Word4_ANAll_Count = 0;
    public int Word4_APAll_Count = 0;
    public int Word4_AGAll_Count = 0;
    public int Word4_ADAll_Count = 0;
    public int Word4_OTAll_Count = 0;

    //word5
    public int Word5_ANAll_Count = 0;
    public int Word5_APAll_Count = 0;
    public int Word5_AGAll_Count = 0;
    public int Word5_ADAll_Count = 0;
    public int Word5_OTAll_Count = 0;
    /// <summary>
    /// Shows the second OnGUI block. Set on every found status and cleared on any loss.
    /// </summary>
    public bool mGUIbutton1 = false;

    //####################

    public bool gotpos = false;
    /// <summary>
    /// Filled once in Start, one array per tag. The loops in OnTrackableStateChanged call
    /// GetComponent on each element for a specific script type, so every tagged object must carry
    /// that type.
    /// </summary>
    public GameObject[] fourscript6;
    public GameObject[] threescript6;
    public GameObject[] fivescript6;
    public GameObject[] sixscript6;
    public GameObject[] allscript;
    public GameObject[] allscript1;

    /// <summary>
    /// Local scale and position of GroupObj captured in Start. A find restores the position,
    /// undoing the camera placement made on loss.
    /// </summary>
    public Vector3 ObjectScale;
    public Vector3 ObjectPosition;

    /// <summary>
    /// Initial local Euler angles of GroupObj, reapplied on every find because the loss branch
    /// turns the group with LookAt.
    /// </summary>
    public float ObjectRotationX;
    public float ObjectRotationY;
    public float ObjectRotationZ;

    public float ObjectPositionX;
    public float ObjectPositionY;
    public float ObjectPositionZ;

    public float originScale;



    public Vector3 Obj1;
    /// <summary>
    /// Start-time local rotations of each model, reapplied on every find because the loss branch
    /// overwrites the children's world rotations.
    /// </summary>
    public float obj1RotationX;
    public float obj1RotationY;
    public float obj1RotationZ;


    public Vector3 Obj2;
    public float obj2RotationX;
    public float obj2RotationY;
    public float obj2RotationZ;


    public Vector3 Obj3;
    public float obj3RotationX;
    public float obj3RotationY;
    public float obj3RotationZ;


    public Vector3 Obj4;
    public float obj4RotationX;
    public float obj4RotationY;
    public float obj4RotationZ;

    // Use this for initialization
    void Start()
    {
        // Captured before anything can rescale the group. Each find resets the scale to this
        // value, discarding keypad zoom.
        Objscale = GroupObj.transform.localScale;
        mTracker = GetComponent<TrackableBehaviour>();
        // Without a TrackableBehaviour no handler is registered, so no found or lost event ever
        // reaches this script.
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        // Fixed external gallery folder, created if missing so File.Move in OnGUI has a
        // destination directory.
        folder = "/mnt/sdcard/DCIM/ABCLearn/";

        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
        // Restores the saved language. PlayerPrefs.GetInt returns 0 when the key was never
        // written, which selects the default clips.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");




        originScale = GroupObj.transform.localScale.x;
        ObjectScale = GroupObj.transform.localScale;
        ObjectPosition = GroupObj.transform.localPosition;
        ObjectRotationX = GroupObj.transform.localEulerAngles.x;
        ObjectRotationY = GroupObj.transform.localEulerAngles.y;
        ObjectRotationZ = GroupObj.transform.localEulerAngles.z;



        // FindGameObjectsWithTag returns only active objects, so targets that are inactive when
        // this Start runs are left out of these arrays.
        fourscript6 = GameObject.FindGameObjectsWithTag("fourscript6");
        threescript6 = GameObject.FindGameObjectsWithTag("threescript6");
        fivescript6 = GameObject.FindGameObjectsWithTag("fivescript6");
        sixscript6 = GameObject.FindGameObjectsWithTag("sixscript6");
        // This object may itself carry the allscript tag, so the hiding loop can also hide its own
        // GroupObj.
        allscript = GameObject.FindGameObjectsWithTag("allscript");
        allscript1 = GameObject.FindGameObjectsWithTag("allscript1");



        obj1RotationX = obj1.transform.localEulerAngles.x;
        obj1RotationY = obj1.transform.localEulerAngles.y;
        obj1RotationZ = obj1.transform.localEulerAngles.z;


        obj2RotationX = obj2.transform.localEulerAngles.x;
        obj2RotationY = obj2.transform.localEulerAngles.y;
        obj2RotationZ = obj2.transform.localEulerAngles.z;


        obj3RotationX = obj3.transform.localEulerAngles.x;
        obj3RotationY = obj3.transform.localEulerAngles.y;
        obj3RotationZ = obj3.transform.localEulerAngles.z;


        obj4RotationX = obj4.transform.localEulerAngles.x;
        obj4RotationY = obj4.transform.localEulerAngles.y;
        obj4RotationZ = obj4.transform.localEulerAngles.z;



    }

    /// <summary>
    /// Example: on a 1920 by 1080 screen, spellphowidth is 364.8, spellphoheight 172.8, and the
    /// snapshot button is 307.2 by 172.8 pixels.
    /// </summary>
    void Update()
    {
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;
        // Copied into dropdownvalue for OnGUI, and written to PlayerPrefs every frame so the last
        // choice survives a restart.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);


    }



    /// <summary>
    /// Found states show this target's content under the mGUIbutton1 block. Any other state hides
    /// the content, and the first loss after a find parks the group before the camera under the
    /// mGUIbutton block.
    /// </summary>
    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {

        // DETECTED, TRACKED and EXTENDED_TRACKED count as found. Every other status, NOT_FOUND
        // included, takes the loss branch.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {

            // Switches from the after-loss block to the tracked block.
            mGUIbutton1 = true;
            mObj1button = true;
            mGUIbutton = false;
            GroupObj.transform.localScale = Objscale;
            // Turns renderers and colliders back on before counting and before the group is reset.
            OnTrackingFound();
            counter1();

            // Clears each other script's GUI flag, so its buttons stop drawing, and deactivates
            // its model.
            foreach (GameObject go in fourscript6)
            {

                go.GetComponent<fourScript >().mGUIbutton = false;
                go.GetComponent<fourScript >().Obj1.SetActive(false);
            }

            foreach (GameObject go in threescript6)
            {

                go.GetComponent<ThreeScript >().mGUIbutton = false;
                go.GetComponent<ThreeScript >().Obj1.SetActive(false);
            }

            foreach (GameObject go in fivescript6)
            {

                go.GetComponent<FiveScript >().mGUIbutton = false;
                go.GetComponent<FiveScript >().Obj1.SetActive(false);
            }

            foreach (GameObject go in sixscript6)
            {

                go.GetComponent<SixScript >().mGUIbutton = false;
                go.GetComponent<SixScript >().Obj1.SetActive(false);
            }

            // If this object is tagged allscript, its own GroupObj is deactivated here. The
            // SetActive(true) below must stay after these loops to show it again.
            foreach (GameObject go in allscript)
            {

                go.GetComponent<AllScript >().mGUIbutton = false;
                go.GetComponent<AllScript>().GroupObj.SetActive(false);
            }
            foreach (GameObject go in allscript1)
            {

                go.GetComponent<AllScript1 >().mGUIbutton = false;
                go.GetComponent<AllScript1 >().GroupObj.SetActive(false);
            }

            // Marks that this target has been found, so the next loss parks the group. It is
            // cleared again once the group is parked.
            gotpos = true;

            GroupObj.SetActive(true);

            GameObject canvas;
            // GameObject.Find looks up an active object named Canvas. Its child MSG is hidden
            // while a card is tracked.
            canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);

            // Returns the group to its Start pose relative to the card, undoing keypad zoom, the
            // LookAt turn and the camera-relative placement made on loss.
            GroupObj.transform.localScale = Objscale;
            GroupObj.transform.localEulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);






            obj1.transform.localEulerAngles = new Vector3(obj1RotationX, obj1RotationY, obj1RotationZ);

            obj2.transform.localEulerAngles = new Vector3(obj2RotationX, obj2RotationY, obj2RotationZ);

            obj3.transform.localEulerAngles = new Vector3(obj3RotationX, obj3RotationY, obj3RotationZ);

            obj4.transform.localEulerAngles = new Vector3(obj4RotationX, obj4RotationY, obj4RotationZ);
            GroupObj.transform.localPosition = ObjectPosition;


            // Every find starts on the first model, which matches the first word button.
            obj1.SetActive(true);
            obj2.SetActive(false);
            obj3.SetActive(false);
            obj4.SetActive(false);
        }
        else
        {
            // Hides the target's renderers and colliders. The sounds are stopped at the end of
            // this branch whatever gotpos is.
            OnTrackingLost();
            mObj1button = false;
            mObj2button = false;

            // gotpos is true only after a find with no loss since, so a repeated lost status, or
            // one before any find, skips the camera placement.
            if (gotpos == true)
            {
                mGUIbutton = true;
                mGUIbutton1 = false;
                // Children are first zeroed in world space, then some targets tilt chosen models.
                // For example, obj2 of "apall" ends at world rotation (0, -90, 0).
                if (mTracker.TrackableName == "apall")
                {
                    foreach (Transform child in GroupObj.transform)
                    {
                        child.eulerAngles = Vector3.zero;

                    }

                    obj2.transform.eulerAngles = new Vector3(0, -90f, 0);

                }

                else if (mTracker.TrackableName == "anall")
                {
                    foreach (Transform child in GroupObj.transform)
                    {
                        child.eulerAngles = Vector3.zero;

                    }

                    obj1.transform.eulerAngles = new Vector3(0, 0f, 90f);
                    obj3.transform.eulerAngles = new Vector3(0, 90f, 0);
                    obj4.transform.eulerAngles = new Vector3(0, 90f, 0);
                }

                else
                {
                    foreach (Transform child in GroupObj.transform)
                    {
                        child.eulerAngles = Vector3.zero;

                    }
                }


                // ScreenToWorldPoint takes pixels plus a depth. On a 1920 by 1080 screen the point
                // is x 960 and y 270, a quarter of the way up from the bottom, 25 units beyond the
                // near clip plane. Both divisions are integer divisions, so 1081 / 4 also gives
                // 270.
                GroupObj.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 4, Camera.main.nearClipPlane + 25));


                // Points the group's forward axis at the camera, with the camera's up as up. This
                // runs after the position is set, so the direction is computed from the new spot.
                GroupObj.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);

                gotpos = false;
            }
            else
            {

                // Without a prior find, only the tracked block is turned off and mGUIbutton is
                // left as it was.
                mGUIbutton1 = false;
            }


            // Both language sets are stopped because either could be playing.
            wordsound1.Stop();
            wordsound2.Stop();
            wordsound3.Stop();
            wordsound4.Stop();

            wordsound1US.Stop();
            wordsound2US.Stop();
            wordsound3US.Stop();
            wordsound4US.Stop();

        }
    }

    /// <summary>
    /// Passing true to GetComponentsInChildren includes inactive children, so their components are
    /// enabled too and show as soon as those objects are activated.
    /// </summary>
    private void OnTrackingFound()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrain = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvas = GetComponentsInChildren<Canvas>(true);

        // Enable terrain
        foreach (Terrain com in terrain)
        {
            com.enabled = true;
        }

        // Enable canvas
        foreach (Canvas com in canvas)
        {
            com.enabled = true;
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
    /// Disables the same component types that OnTrackingFound enables, leaving the GameObjects'
    /// active flags unchanged.
    /// </summary>
    private void OnTrackingLost()
    {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrain = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvas = GetComponentsInChildren<Canvas>(true);

        // Disable terrain
        foreach (Terrain com in terrain)
        {
            com.enabled = false;
        }

        // Disable canvas
        foreach (Canvas com in canvas)
        {
            com.enabled = false;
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



    /// <summary>
    /// Runs 0.5 s after the snapshot click. By then the click has cleared the block's flag, so the
    /// buttons are not drawn in the captured frame.
    /// </summary>
    void Screenshot()
    {

        Screen_Shot_Count++;
        // The name joins the trackable name to a local timestamp to the second. In the format, hh
        // is the 12-hour hour field.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_"
                                + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss")
                                + ".png";
        // Capture with a bare file name. OnGUI later looks for the file under
        // Application.persistentDataPath; the write completes after this call returns, which is
        // why Shot_Taken drives a poll.
        Application.CaptureScreenshot(Screen_Shot_File_Name);

        // Expects an active object named camsound with an AudioSource, since the lookup result is
        // used directly.
        GameObject camsound = GameObject.Find("camsound");
        camsound.GetComponent<AudioSource>().Play();
        Shot_Taken = true;


        // Queues EnableGUI once, even if Screenshot runs again before it fires.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", 0.5f);

        }

    }


    /// <summary>
    /// Always restores the mGUIbutton block, whichever block started the snapshot.
    /// </summary>
    void EnableGUI()
    {
        mGUIbutton = true;
        mObj1button = true;
    }


    /// <summary>
    /// The two blocks draw the same buttons; mGUIbutton1 is set while the card is tracked and
    /// mGUIbutton after a loss. Each block also polls for a finished screenshot and handles keypad
    /// zoom.
    /// </summary>
    void OnGUI()
    {
        #region


        // Show the Button UI

        //======================================================================================GUI 1 (Word Spell)
        if (mGUIbutton)
        {
            // A clear background leaves only the button textures visible.
            GUI.backgroundColor = Color.clear;

            // Snapshot button at the right edge, one button height plus 10 pixels below the top.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {

                // Screenshot runs 0.5 s later. Clearing the flags below stops the buttons from
                // drawing in the frames before that.
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);

                }



                mGUIbutton = false;
                mObj1button = false;
                mObj2button = false;

            }

            // The poll runs only while this block is drawn, so it starts once EnableGUI shows the
            // block again. Each GUI pass then checks whether the capture has landed.
            if (Shot_Taken == true)
            {
                string srcPath = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string destPath = folder + Screen_Shot_File_Name;



                // File.Move relocates the file, so the capture does not stay in the app's data
                // folder.
                if (File.Exists(srcPath))
                {
                    File.Move(srcPath, destPath);
                    Shot_Taken = false;
                }

            }

            //Spell



            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 4.8f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word1))
            {
                // Each word button shows only its matching model, stops every clip, counts the
                // press, then plays the clip for the chosen language.
                obj1.SetActive(true);
                obj2.SetActive(false);
                obj3.SetActive(false);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word1counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

                // Dropdown value 1 plays the US clip; 0 and any other value play the default clip.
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

            // Word buttons are 15% of the screen wide and sit at width minus 4.8, 4.0, 3.2 and 2.4
            // times spellphowidth. On a 1000 pixel wide screen that gives x 88, 240, 392 and 544,
            // each 150 wide, leaving 2 pixel gaps. Their tops are at 88.8% of the height and they
            // reach 99.8%.
            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 4.0f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word2))
            {
                obj1.SetActive(false);
                obj2.SetActive(true);
                obj3.SetActive(false);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word2counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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

            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 3.2f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word3))
            {
                obj1.SetActive(false);
                obj2.SetActive(false);
                obj3.SetActive(true);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word3counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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

            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 2.4f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word4))
            {
                obj1.SetActive(false);
                obj2.SetActive(false);
                obj3.SetActive(false);
                obj4.SetActive(true);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word4counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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


            // Keypad zoom acts on the group while this block is shown; the next find resets it to
            // Objscale.
            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                GroupObj.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                GroupObj.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }
            #endregion



        }
        //=============================================================================================== GUI 2 (Reverse)
        if (mGUIbutton1)
        {
            // Same layout and actions as the block above, except that the snapshot click clears
            // mGUIbutton1.
            GUI.backgroundColor = Color.clear;

            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", 0.5f);

                }

                // EnableGUI later sets mGUIbutton, not this flag, so after a snapshot taken while
                // tracked the other block is shown until the next found status.
                mGUIbutton1 = false;
                mObj1button = false;
                mObj2button = false;

            }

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

            //Spell



            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 4.8f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word1))
            {
                obj1.SetActive(true);
                obj2.SetActive(false);
                obj3.SetActive(false);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word1counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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

            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 4.0f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word2))
            {
                obj1.SetActive(false);
                obj2.SetActive(true);
                obj3.SetActive(false);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word2counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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

            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 3.2f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word3))
            {
                obj1.SetActive(false);
                obj2.SetActive(false);
                obj3.SetActive(true);
                obj4.SetActive(false);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word3counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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


            if (GUI.Button(new Rect(Screen.width - (spellphowidth * 2.4f), Screen.height - (spellphoheight * 0.7f), Screen.width * 0.15f, Screen.height * 0.11f), word4))
            {
                obj1.SetActive(false);
                obj2.SetActive(false);
                obj3.SetActive(false);
                obj4.SetActive(true);
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                wordsound4.Stop();
                word4counter();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                wordsound4US.Stop();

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


            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                GroupObj.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                GroupObj.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }

        }
    }

    //===============================================================================================

    public void word1counter()
    {
        // Each counter method compares TrackableName against five literals in turn and raises at
        // most one field; a name matching none changes nothing. For example, pressing word1 while
        // tracking "ogall" raises Word1_ADAll_Count by 1.
        if (mTracker.TrackableName == "eall")
        {
            Word1_ANAll_Count = Word1_ANAll_Count + 1;
            Debug.Log("Word1_ANAll_Count:" + Word1_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Word1_AGAll_Count = Word1_AGAll_Count + 1;
            Debug.Log("Word1_AGAll_Count:" + Word1_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Word1_ADAll_Count = Word1_ADAll_Count + 1;
            Debug.Log("Word1_ADAll_Count:" + Word1_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Word1_APAll_Count = Word1_APAll_Count + 1;
            Debug.Log("Word1_APAll_Count:" + Word1_APAll_Count);

        }


        else if (mTracker.TrackableName == "otall")
        {
            Word1_OTAll_Count = Word1_OTAll_Count + 1;
            Debug.Log("Word1_OTAll_Count:" + Word1_OTAll_Count);

        }

    }

    public void word2counter()
    {
        if (mTracker.TrackableName == "eall")
        {
            Word2_ANAll_Count = Word2_ANAll_Count + 1;
            Debug.Log("Word2_ANAll_Count:" + Word2_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Word2_AGAll_Count = Word2_AGAll_Count + 1;
            Debug.Log("Word2_AGAll_Count:" + Word2_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Word2_ADAll_Count = Word2_ADAll_Count + 1;
            Debug.Log("Word2_ADAll_Count:" + Word2_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Word2_APAll_Count = Word2_APAll_Count + 1;
            Debug.Log("Word2_APAll_Count:" + Word2_APAll_Count);

        }


        else if (mTracker.TrackableName == "otall")
        {
            Word2_OTAll_Count = Word2_OTAll_Count + 1;
            Debug.Log("Word2_OTAll_Count:" + Word2_OTAll_Count);

        }

    }

    public void word3counter()
    {
        if (mTracker.TrackableName == "eall")
        {
            Word3_ANAll_Count = Word3_ANAll_Count + 1;
            Debug.Log("Word3_ANAll_Count:" + Word3_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Word3_AGAll_Count = Word3_AGAll_Count + 1;
            Debug.Log("Word3_AGAll_Count:" + Word3_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Word3_ADAll_Count = Word3_ADAll_Count + 1;
            Debug.Log("Word3_ADAll_Count:" + Word3_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Word3_APAll_Count = Word3_APAll_Count + 1;
            Debug.Log("Word3_APAll_Count:" + Word3_APAll_Count);

        }


        else if (mTracker.TrackableName == "otall")
        {
            Word3_OTAll_Count = Word3_OTAll_Count + 1;
            Debug.Log("Word3_OTAll_Count:" + Word3_OTAll_Count);

        }
    }

    public void word4counter()
    {
        if (mTracker.TrackableName == "eall")
        {
            Word4_ANAll_Count = Word4_ANAll_Count + 1;
            Debug.Log("Word4_ANAll_Count:" + Word4_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Word4_AGAll_Count = Word4_AGAll_Count + 1;
            Debug.Log("Word4_AGAll_Count:" + Word4_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Word4_ADAll_Count = Word4_ADAll_Count + 1;
            Debug.Log("Word4_ADAll_Count:" + Word4_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Word4_APAll_Count = Word4_APAll_Count + 1;
            Debug.Log("Word4_APAll_Count:" + Word4_APAll_Count);

        }


        else if (mTracker.TrackableName == "otall")
        {
            Word4_OTAll_Count = Word4_OTAll_Count + 1;
            Debug.Log("Word4_OTAll_Count:" + Word4_OTAll_Count);

        }

    }

    /// <summary>
    /// Uses the same name-to-field mapping as the other word counters, applied to the Word5 fields.
    /// </summary>
    public void word5counter()
    {
        if (mTracker.TrackableName == "eall")
        {
            Word5_ANAll_Count = Word5_ANAll_Count + 1;
            Debug.Log("Word5_ANAll_Count:" + Word5_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Word5_AGAll_Count = Word5_AGAll_Count + 1;
            Debug.Log("Word5_AGAll_Count:" + Word5_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Word5_ADAll_Count = Word5_ADAll_Count + 1;
            Debug.Log("Word5_ADAll_Count:" + Word5_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Word5_APAll_Count = Word5_APAll_Count + 1;
            Debug.Log("Word5_APAll_Count:" + Word5_APAll_Count);

        }


        else if (mTracker.TrackableName == "otall")
        {
            Word5_OTAll_Count = Word5_OTAll_Count + 1;
            Debug.Log("Word5_OTAll_Count:" + Word5_OTAll_Count);

        }
    }

    /// <summary>
    /// Called on every found status change, so a move between two found states, such as TRACKED to
    /// EXTENDED_TRACKED, counts again.
    /// </summary>
    public void counter1()
    {
        if (mTracker.TrackableName == "eall")
        {
            Card_ANAll_Count = Card_ANAll_Count + 1;
            Debug.Log("Card_ANAll_Count:" + Card_ANAll_Count);

        }

        else if (mTracker.TrackableName == "Allin")
        {
            Card_AGAll_Count = Card_AGAll_Count + 1;
            Debug.Log("Card_AGAll_Count:" + Card_AGAll_Count);

        }

        else if (mTracker.TrackableName == "ogall")
        {
            Card_ADAll_Count = Card_ADAll_Count + 1;
            Debug.Log("Card_ADAll_Count:" + Card_ADAll_Count);

        }


        else if (mTracker.TrackableName == "enall")
        {
            Card_APAll_Count = Card_APAll_Count + 1;
            Debug.Log("Card_APAll_Count:" + Card_APAll_Count);

        }

        else if (mTracker.TrackableName == "otall")
        {
            Card_OTAll_Count = Card_OTAll_Count + 1;
            Debug.Log("Card_OTAll_Count:" + Card_OTAll_Count);

        }
    }
}
