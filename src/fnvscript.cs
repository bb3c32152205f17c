/*
 * Drives one AR image target. When Vuforia reports the target as detected or tracked, the code
 * restores and shows its model, puts the target's name on the canvas, hides the models of every
 * object tagged "fnv" and then re-shows its own, and queues a vitamin narration for two seconds
 * later. On any other status it stops some of the audio and, once the target has been seen at
 * least once, parks the model in front of the camera. Two IMGUI button sets offer a snapshot, two
 * spelling clips and a vitamin clip, with the dropdown choosing between language variants:
 * mShowGUIButton1 gates the set shown while tracked, and mShowGUIButton gates the set shown after
 * a loss. A snapshot runs as a timed chain: Snap hides its set, Screenshot fires 0.5 s later and
 * sets Shot_Taken, EnableGUI restores mShowGUIButton 0.5 s after that, and OnGUI then moves the
 * saved PNG into folder. Each sighting and each button press adds one to a counter chosen by
 * matching the trackable's name.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using System;
using System.IO;

/// <summary>
/// Implements ITrackableEventHandler so that, once Start registers it, Vuforia calls
/// OnTrackableStateChanged on each status change of the TrackableBehaviour on this same GameObject.
/// Other instances of this class also reach into it through the "fnv" tag to hide its model and its
/// lost-state buttons.
/// </summary>
public class fnvscript : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Model shown for this target. Other fnvscript instances deactivate it when their own target
    /// is found, and this instance reactivates it when its own target is found.
    /// </summary>
    public GameObject Object;
    /// <summary>
    /// Amount added to or taken from every axis of the model's local scale per arrow-key press in
    /// OnGUI. With scaling 0.1, a scale of (1,1,1) becomes (1.1,1.1,1.1) after one Up press.
    /// </summary>
    public float scaling;
    /// <summary>
    /// Start-time local scale, applied at the start of each detection. ObjectScale holds the same
    /// Start-time value and is applied again a few lines later.
    /// </summary>
    public Vector3 objectscale;
    /// <summary>
    /// Trackable on this GameObject. Its TrackableName selects the counters, sets the canvas label
    /// and forms part of the snapshot file name, so each of those needs it to be present.
    /// </summary>
    private TrackableBehaviour mTracker;
    /// <summary>
    /// Shows the button set used after a loss of a target that was seen before. EnableGUI also
    /// turns it back on after a snapshot.
    /// </summary>
    public bool mShowGUIButton = false;
    /// <summary>
    /// Shows the button set used while the target is in a found status. It is cleared on loss and
    /// when this set's own Snap button is pressed.
    /// </summary>
    public bool mShowGUIButton1 = false;
    /// <summary>
    /// Becomes true on the first found status and is never set back to false in this file. From
    /// then on, every loss parks the model in front of the camera instead of only hiding the
    /// tracked buttons.
    /// </summary>
    public bool gotpos = false;
    /// <summary>
    /// Rebuilt every frame in Update as fractions of the screen, so the buttons follow changes in
    /// resolution or orientation. At 1920x1080 each spelling or vitamin button is 0.19*1920 = 364.8
    /// pixels wide and 0.16*1080 = 172.8 pixels high.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    /// <summary>
    /// Snap button size. At 1920x1080 it is 0.16*1920 = 307.2 by 172.8 pixels.
    /// </summary>
    public float buttonwidth;
    public float buttonheight;
    /// <summary>
    /// Word plays from the Spell button. USspell (dropdown 0) or WordTel (dropdown 1) plays from
    /// the Spell2 button. vitaudio and USvitaudio are the vitamin narrations: vitameth picks
    /// between them by dropdown, but the Vitamins button always plays vitaudio.
    /// </summary>
    public AudioSource Word;
    public AudioSource WordTel;
    /// <summary>
    /// Textures drawn as the Snap, Spell and Spell2 button faces; Vitamins below is the fourth
    /// button face.
    /// </summary>
    public Texture2D Snap;
    public Texture2D Spell;
    public Texture2D Spell2;
    /// <summary>
    /// Image object shown by vitameth and hidden again on any non-found status.
    /// </summary>
    public GameObject vitaminimage;
    public Texture2D Vitamins;
    public AudioSource vitaudio;
    public AudioSource USvitaudio;
    public AudioSource USspell;
    /// <summary>
    /// Language choice read as 0 or 1 by the audio branches. Update copies its value into
    /// dropdownvalue and into the PlayerPrefs key "selectedvalue" every frame.
    /// </summary>
    public Dropdown dropdownindex;
    public int dropdownvalue;
    int savedvalue;

    /// <summary>
    /// Incremented on each Screenshot call; the file name does not include it.
    /// </summary>
    int Screen_Shot_Count;
    /// <summary>
    /// Set when a capture is requested. It is cleared only after OnGUI has found and moved the
    /// file, so the move is retried on each GUI call while a button set is visible.
    /// </summary>
    bool Shot_Taken;
    /// <summary>
    /// Name of the latest capture. Screenshot builds the file with it and OnGUI uses it to locate
    /// and move the file.
    /// </summary>
    string Screen_Shot_File_Name;
    /// <summary>
    /// Target folder on external storage. It ends in a slash because OnGUI joins it to the file
    /// name by plain string concatenation, not Path.Combine.
    /// </summary>
    string folder;

    /// <summary>
    /// Click sound played when the capture is requested.
    /// </summary>
    public AudioSource camclick;


    //card count
    public int Card_Carrot_Count;
    /// <summary>
    /// Together with Card_Carrot_Count above, these are the sighting counters, one per trackable
    /// name that counter1 tests. Each is only ever raised by one and logged, and is kept in memory
    /// only by this file.
    /// </summary>
    public int Card_Capsicum_Count;
    public int Card_Radish_Count;
    public int Card_Cabbage_Count;
    public int Card_Watermelon_Count;
    public int Card_Apple_Count;
    public int Card_Pear_Count;
    public int Card_Cucumber_Count;
    public int Card_Pumpkin_Count;
    public int Card_Cherry_Count;
    public int Card_Potato_Count;
    public int Card_Chilli_Count;
    public int Card_Onion_Count;
    public int Card_Grapes_Count;
    public int Card_Peach_Count;
    public int Card_Eggplant_Count;
    public int Card_Orange_Count;
    public int Card_Ginger_Count;
    public int Card_Pineapple_Count;
    public int Card_Corn_Count;
    public int Card_Lemon_Count;
    public int Card_Greenapple_Count;
    public int Card_Papaya_Count;
    public int Card_Garlic_Count;
    public int Card_Tomato_Count;
    public int Card_Banana_Count;

    //Spell Count
    public int Spell_Carrot_Count;
    /// <summary>
    /// Together with Spell_Carrot_Count above, these count presses of the Spell button, raised by
    /// spellcounter for the current trackable name.
    /// </summary>
    public int Spell_Capsicum_Count;
    public int Spell_Radish_Count;
    public int Spell_Cabbage_Count;
    public int Spell_Watermelon_Count;
    public int Spell_Apple_Count;
    public int Spell_Pear_Count;
    public int Spell_Cucumber_Count;
    public int Spell_Pumpkin_Count;
    public int Spell_Cherry_Count;
    public int Spell_Potato_Count;
    public int Spell_Chilli_Count;
    public int Spell_Onion_Count;
    public int Spell_Grapes_Count;
    public int Spell_Peach_Count;
    public int Spell_Eggplant_Count;
    public int Spell_Orange_Count;
    public int Spell_Ginger_Count;
    public int Spell_Pineapple_Count;
    public int Spell_Corn_Count;
    public int Spell_Lemon_Count;
    public int Spell_Greenapple_Count;
    public int Spell_Papaya_Count;
    public int Spell_Garlic_Count;
    public int Spell_Tomato_Count;
    public int Spell_Banana_Count;

    //Spell 2 Count
    public int Spell2_Carrot_Count;
    /// <summary>
    /// Together with Spell2_Carrot_Count above, these count presses of the Spell2 button, raised by
    /// spell2counter.
    /// </summary>
    public int Spell2_Capsicum_Count;
    public int Spell2_Radish_Count;
    public int Spell2_Cabbage_Count;
    public int Spell2_Watermelon_Count;
    public int Spell2_Apple_Count;
    public int Spell2_Pear_Count;
    public int Spell2_Cucumber_Count;
    public int Spell2_Pumpkin_Count;
    public int Spell2_Cherry_Count;
    public int Spell2_Potato_Count;
    public int Spell2_Chilli_Count;
    public int Spell2_Onion_Count;
    public int Spell2_Grapes_Count;
    public int Spell2_Peach_Count;
    public int Spell2_Eggplant_Count;
    public int Spell2_Orange_Count;
    public int Spell2_Ginger_Count;
    public int Spell2_Pineapple_Count;
    public int Spell2_Corn_Count;
    public int Spell2_Lemon_Count;
    public int Spell2_Greenapple_Count;
    public int Spell2_Papaya_Count;
    public int Spell2_Garlic_Count;
    public int Spell2_Tomato_Count;
    public int Spell2_Banana_Count;

    //Vitamins Count
    public int Vitamin_Carrot_Count;
    /// <summary>
    /// Together with Vitamin_Carrot_Count above, these count presses of the Vitamins button, raised
    /// by vitaminscounter.
    /// </summary>
    public int Vitamin_Capsicum_Count;
    public int Vitamin_Radish_Count;
    public int Vitamin_Cabbage_Count;
    public int Vitamin_Watermelon_Count;
    public int Vitamin_Apple_Count;
    public int Vitamin_Pear_Count;
    public int Vitamin_Cucumber_Count;
    public int Vitamin_Pumpkin_Count;
    public int Vitamin_Cherry_Count;
    public int Vitamin_Potato_Count;
    public int Vitamin_Chilli_Count;
    public int Vitamin_Onion_Count;
    public int Vitamin_Grapes_Count;
    public int Vitamin_Peach_Count;
    public int Vitamin_Eggplant_Count;
    public int Vitamin_Orange_Count;
    public int Vitamin_Ginger_Count;
    public int Vitamin_Pineapple_Count;
    public int Vitamin_Corn_Count;
    public int Vitamin_Lemon_Count;
    public int Vitamin_Greenapple_Count;
    public int Vitamin_Papaya_Count;
    public int Vitamin_Garlic_Count;
    public int Vitamin_Tomato_Count;
    public int Vitamin_Banana_Count;

    public string date;
    public string savetime;
    public string deviceid;
    public string device_name;
    public string device_OS;
    public string device_model;
    /// <summary>
    /// Pose captured in Start: local scale, local position and three local Euler angles. It is
    /// reapplied on every found status, so the model returns to its starting pose after being
    /// parked before the camera or rescaled with the arrow keys.
    /// </summary>
    public Vector3 ObjectScale, ObjectPosition;
    public float ObjectRotationX,ObjectRotationY,ObjectRotationZ, ObjectPositionX,ObjectPositionY, ObjectPositionZ;
    public float originScale;

    //To reduce and increase scale for other objects
    public GameObject[] fnvscript1;


    /// <summary>
    /// Captures the model's starting transform, registers for tracking events, makes sure the
    /// snapshot folder exists, restores the saved dropdown choice and collects the "fnv" objects.
    /// FindGameObjectsWithTag returns only active objects and runs once here, so an object tagged
    /// or activated later is not in fnvscript1. The list includes this object too if it carries the
    /// tag.
    /// </summary>
    void Start() {

        objectscale = Object.transform.localScale;
        mTracker = GetComponent<TrackableBehaviour>();
        // Without a TrackableBehaviour no tracking events arrive at all. The counters, the label
        // and the file name all read mTracker anyway.
        if (mTracker) {
            mTracker.RegisterTrackableEventHandler(this);
        }
        
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
        // CreateDirectory also creates any missing parent folders of this path.
        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
       
        // This read has to come before the first Update, because Update writes the dropdown's
        // current value back to the same key every frame. PlayerPrefs.GetInt returns 0 when the
        // key was never written.
        dropdownindex.value = (PlayerPrefs.GetInt("selectedvalue"));

        //For Recall
        originScale = Object.transform.localScale.x;
        ObjectScale = Object.transform.localScale;
        ObjectPosition = Object.transform.localPosition;
        // Rotation is kept as three separate floats and rebuilt into a Vector3 when a found status
        // arrives.
        ObjectRotationX = Object.transform.localEulerAngles.x;
        ObjectRotationY = Object.transform.localEulerAngles.y;
        ObjectRotationZ = Object.transform.localEulerAngles.z;

        //To for scale reduce and increase for other objects
        fnvscript1 = GameObject.FindGameObjectsWithTag("fnv");
    }

    /// <summary>
    /// Recomputes the GUI sizes and mirrors the dropdown into dropdownvalue, which OnGUI and
    /// vitameth read.
    /// </summary>
    void Update() {
      
        spellphowidth = (Screen.width * 0.19f);
        spellphoheight = Screen.height * 0.16f;
        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;


        dropdownvalue = dropdownindex.value;
        // Writing every frame keeps the stored choice current without a change listener.
        // PlayerPrefs.Save is not called here, so the value reaches storage whenever Unity saves
        // preferences itself, such as on quit.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    /// <summary>
    /// Called by Vuforia for each status change. A found status shows the tracked button set,
    /// restores and shows the model, labels it and queues the narration. Any other status stops
    /// audio and either parks the model before the camera (if gotpos is set) or only hides the
    /// tracked buttons.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus) {
        // EXTENDED_TRACKED counts as found, so the model stays shown while Vuforia keeps
        // estimating the pose of a target that is no longer in direct view.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED) {

            mShowGUIButton1 = true;

            Object.transform.localScale = objectscale;

            // The IsInvoking check stops a change from one found status to another from queuing a
            // second narration. The loss branch cancels it, so vitameth runs only after two
            // seconds without a non-found status.
            if (!IsInvoking("vitameth"))
            {
               Invoke("vitameth", 2f);
            }
                    
            // Needs an active object named "Canvas" with children "MSG" and "fruit", and "fruit"
            // must carry a Text. The message is hidden and the label shows the trackable's name.
            GameObject Canvas = GameObject.Find("Canvas");
            Canvas.transform.Find("MSG").gameObject.SetActive(false);
            GameObject fruitnamefnv = Canvas.transform.Find("fruit").gameObject;
            fruitnamefnv.SetActive(true);
            fruitnamefnv.GetComponent<Text>().text = mTracker.TrackableName;

            // Counts every found status change, including a change from one found status to
            // another, not only the first sighting.
            counter1();

            //Work
            Object.transform.localScale = ObjectScale;
            // Restoring local rotation and position undoes the world placement and LookAt that the
            // loss branch applied while the model was parked before the camera.
            Object.transform.localEulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);
            Object.transform.localPosition = ObjectPosition;

            //To stop increasing and reducing scale for other objects
            foreach (GameObject go in fnvscript1)
            {
                // Every tagged object must carry an fnvscript. Each one has its lost-state buttons
                // turned off and its model hidden, and this includes this instance when it is
                // tagged as well.
                go.GetComponent<fnvscript>().mShowGUIButton = false;
                go.GetComponent<fnvscript>().Object.SetActive(false);
            }
            
            // The own model is shown only after the loop, so it ends up visible even if the loop
            // has just hidden it.
            gotpos = true;
            Object.SetActive(true);

        }
        else {
            // Reached for any status other than the three found ones.
            mShowGUIButton = false;
            // With no argument, CancelInvoke drops every pending Invoke on this component: the
            // queued vitameth, and also a pending Screenshot or EnableGUI.
            CancelInvoke();
            // Only Word and vitaudio are stopped here; WordTel, USspell and USvitaudio keep
            // playing.
            Word.Stop();
            vitaminimage.SetActive(false);
            vitaudio.Stop();

            GameObject Canvas = GameObject.Find("Canvas");
            Canvas.transform.Find("MSG").gameObject.SetActive(true);
            GameObject fruitnamefnv = Canvas.transform.Find("fruit").gameObject;
            fruitnamefnv.SetActive(false);
    
            // After the first sighting the model is left active and placed at screen centre, 20
            // world units beyond the near clip plane. With a near plane of 0.3 that puts it 20.3
            // units in front of the camera, and the lost-state buttons appear.
            if (gotpos)
            {
                mShowGUIButton = true;
                mShowGUIButton1 = false;

                // Screen.width / 2 is integer division, so for a width of 1081 the x becomes 540.
                // The z value is the distance from the camera in world units.
                Object.transform.position = Camera.main.ScreenToWorldPoint(new Vector3((Screen.width / 2), (Screen.height / 2), (Camera.main.nearClipPlane + 20)));
                // LookAt turns the model's forward axis toward the camera, using the camera's up
                // as the up hint, so the model faces the viewer whatever the camera's roll.
                Object.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);
              
            }
            else {
                // Target not yet seen: only the tracked buttons are hidden, and the model is left
                // as it is.
                mShowGUIButton1 = false;
            }
        }
    }

    /// <summary>
    /// Runs two seconds after a found status unless a loss cancels it first. It shows the vitamin
    /// image and plays vitaudio for dropdown value 1 and USvitaudio for any other value, 0
    /// included.
    /// </summary>
    void vitameth()
    {
        vitaminimage.SetActive(true);
        if(dropdownvalue==1)
        {vitaudio.Play();
        Word.Stop();}
        else
        {USvitaudio.Play();}
        // USspell is stopped for either choice, after the new clip has started.
        USspell.Stop();
    }


    /// <summary>
    /// Invoked 0.5 s after a Snap press. It names the file ABCLearn_, then the trackable name, then
    /// a timestamp, then .png, and asks Unity to capture it. The capture is written at the end of
    /// the frame, so the file is not yet on disk when this returns; that is why Shot_Taken hands
    /// the move over to OnGUI.
    /// </summary>
    void Screenshot()
    {
        Screen_Shot_Count++;
        // "hh" is the 12-hour clock, so a capture at 14:05:09 is stamped 02-05-09. The stamp goes
        // down to the second.
        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        // Given a bare file name, Unity writes the image under Application.persistentDataPath on
        // device, which is the path OnGUI checks.
        Application.CaptureScreenshot(Screen_Shot_File_Name);
        camclick.Play();
        Shot_Taken = true;
       
        // EnableGUI is queued once and brings back only mShowGUIButton 0.5 s later, whichever set
        // the Snap press came from.
        if (!IsInvoking("EnableGUI"))
        {
            Invoke("EnableGUI", (0.5f));
        }
    }

    /// <summary>
    /// Turns the lost-state set back on. Screenshot's timer is the only caller.
    /// </summary>
    void EnableGUI()
    {
        mShowGUIButton = true;
    }

    /// <summary>
    /// Draws the two button sets. Their layout and actions match except that each Snap button
    /// clears its own flag. IMGUI can call this several times per frame for layout, repaint and
    /// input events. GUI.Button returns true only on the event that carries the click, and the file
    /// move below can happen on any of these calls.
    /// </summary>
    void OnGUI() {
        if (mShowGUIButton)
        {
            // A clear background leaves only the button textures visible.
            GUI.backgroundColor = Color.clear;


            // Rect is (x, y, width, height) measured from the top-left corner. At 1920x1080, Snap
            // sits at x 1612.8, y 182.8, flush with the right edge.
            if (GUI.Button(new Rect(Screen.width-buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                // Clearing the flag keeps this set from being drawn during the 0.5 s before
                // Screenshot captures the screen.
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", (0.5f));
                }
                mShowGUIButton = false;
            }

            // Polled on each GUI call while this set is visible. Once the capture file exists it
            // is moved into folder and the flag is cleared, so a slow write only delays the move.
            if (Shot_Taken)
            {

                string sourceFilename = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string destinationFilename = folder + Screen_Shot_File_Name;

                if (File.Exists(sourceFilename))
                {
                    File.Move(sourceFilename, destinationFilename);
                    Shot_Taken = false;
                }
            }


            // Spell2 is the top button on the right edge, at y = height minus four button heights:
            // 1080 - 691.2 = 388.8. Dropdown 0 plays USspell and 1 plays WordTel. Any other value
            // still counts the press but changes no audio.
            if (GUI.Button(new Rect(Screen.width-spellphowidth, Screen.height-spellphoheight*4, spellphowidth, spellphoheight), Spell2))
                {
               spell2counter();

                if (dropdownvalue == 0)
                {
                    USspell.Play();
                    Word.Stop();
                    USvitaudio.Stop();
                    vitaudio.Stop();
                }
                else if (dropdownvalue == 1)
                {
                    WordTel.Play();
                    Word.Stop();
                    vitaudio.Stop();
                    USvitaudio.Stop();
                }
                }

           
            // Spell sits 1.9*1.5 = 2.85 button heights above the bottom (y 587.52 at 1080). It
            // always plays Word and stops the other four narration clips, so only one is heard.
            if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height- ((spellphoheight) * 1.9f*1.5f), spellphowidth, spellphoheight), Spell))
            {
                spellcounter();
                Word.Play();
                USspell.Stop();
                WordTel.Stop();
                vitaudio.Stop();
                USvitaudio.Stop();
                
            }

            // Vitamins sits 1.9 button heights above the bottom (y 751.68 at 1080). It plays
            // vitaudio whatever the dropdown says and stops the other four clips.
            if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - ((spellphoheight) * 1.9f), spellphowidth, spellphoheight), Vitamins))
            {
                vitaminscounter();
                vitaudio.Play();
                USspell.Stop();
                WordTel.Stop();
                USvitaudio.Stop();
                Word.Stop();
            }

            // Each Up press adds scaling to all three axes and each Down press takes it away.
            // Nothing bounds the result, so enough Down presses reach a zero or negative, mirrored
            // scale until the next found status restores ObjectScale.
            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                Object.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                Object.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }

        }


        //Show Buttons Sequence

        if (mShowGUIButton1)
        {
            // Tracked-state set with the same positions and actions as the set above.
            GUI.backgroundColor = Color.clear;

          


            // After this press the tracked set stays hidden until the next found status, because
            // EnableGUI restores the lost-state set instead.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                if (!IsInvoking("Screenshot"))
                {
                    Invoke("Screenshot", (0.5f));
                }
                mShowGUIButton1 = false;
            }

            // Either set can finish a pending move, since both read the same Shot_Taken flag and
            // file name.
            if (Shot_Taken)
            {

                string sourceFilename = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
                string destinationFilename = folder + Screen_Shot_File_Name;

                if (File.Exists(sourceFilename))
                {
                    File.Move(sourceFilename, destinationFilename);
                    Shot_Taken = false;
                }
            }

            if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 4, spellphowidth, spellphoheight), Spell2))
            {
                spell2counter();

                if (dropdownvalue == 0)
                {
                    USspell.Play();
                    Word.Stop();
                    USvitaudio.Stop();
                    vitaudio.Stop();
                }
                else if (dropdownvalue == 1)
                {
                    WordTel.Play();
                    Word.Stop();
                    vitaudio.Stop();
                    USvitaudio.Stop();
                }
            }


            if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - ((spellphoheight) * 1.9f*1.5f), spellphowidth, spellphoheight), Spell))
            {
                spellcounter();
                Word.Play();
                USspell.Stop();
                WordTel.Stop();
                vitaudio.Stop();
                USvitaudio.Stop();
            }

            if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - ((spellphoheight) * 1.9f), spellphowidth, spellphoheight), Vitamins))
            {
                vitaminscounter();
                vitaudio.Play();
                USspell.Stop();
                WordTel.Stop();
                USvitaudio.Stop();
                Word.Stop();
            }

            if (Input.GetKeyDown(KeyCode.UpArrow))
            {
                Object.transform.localScale += new Vector3(scaling, scaling, scaling);
            }

            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                Object.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
            }

        }
    }

    /// <summary>
    /// Adds one to the Spell counter whose name matches the current trackable and logs the new
    /// total. The comparison is exact and case-sensitive, and a name outside the 26 tested leaves
    /// every counter unchanged. With Spell_Apple_Count at 2, a press while Apple is current makes
    /// it 3 and logs "Spell_Apple_Count:3".
    /// </summary>
    public void spellcounter()
    {
        // The first match wins, and since the tested names are all different, at most one counter
        // changes per call.
        if (mTracker.TrackableName == "Carrot")
        {
            Spell_Carrot_Count = Spell_Carrot_Count + 1;
            Debug.Log("Spell_Carrot_Count:" + Spell_Carrot_Count);
        }
        else if (mTracker.TrackableName == "Capsicum")
        {
            Spell_Capsicum_Count = Spell_Capsicum_Count + 1;
            Debug.Log("Spell_Capsicum_Count:" + Spell_Capsicum_Count);
        }
        else if (mTracker.TrackableName == "Radish")
        {
            Spell_Radish_Count = Spell_Radish_Count + 1;
            Debug.Log("Spell_Radish_Count:" + Spell_Radish_Count);
        }
        else if (mTracker.TrackableName == "Cabbage")
        {
            Spell_Cabbage_Count = Spell_Cabbage_Count + 1;
            Debug.Log("Spell_Cabbage_Count:" + Spell_Cabbage_Count);
        }
        else if (mTracker.TrackableName == "Watermelon")
        {
            Spell_Watermelon_Count = Spell_Watermelon_Count + 1;
            Debug.Log("Spell_Watermelon_Count:" + Spell_Watermelon_Count);
        }
        else if (mTracker.TrackableName == "Apple")
        {
            Spell_Apple_Count = Spell_Apple_Count + 1;
            Debug.Log("Spell_Apple_Count:" + Spell_Apple_Count);
        }
        else if (mTracker.TrackableName == "Pear")
        {
            Spell_Pear_Count = Spell_Pear_Count + 1;
            Debug.Log("Spell_Pear_Count:" + Spell_Pear_Count);
        }
        else if (mTracker.TrackableName == "Cucumber")
        {
            Spell_Cucumber_Count = Spell_Cucumber_Count + 1;
            Debug.Log("Spell_Cucumber_Count:" + Spell_Cucumber_Count);
        }
        else if (mTracker.TrackableName == "Pumpkin")
        {
            Spell_Pumpkin_Count = Spell_Pumpkin_Count + 1;
            Debug.Log("Spell_Pumpkin_Count:" + Spell_Pumpkin_Count);
        }
        else if (mTracker.TrackableName == "Cherry")
        {
            Spell_Cherry_Count = Spell_Cherry_Count + 1;
            Debug.Log("Spell_Cherry_Count:" + Spell_Cherry_Count);
        }
        else if (mTracker.TrackableName == "Potato")
        {
            Spell_Potato_Count = Spell_Potato_Count + 1;
            Debug.Log("Spell_Potato_Count:" + Spell_Potato_Count);
        }
        else if (mTracker.TrackableName == "Chilli")
        {
            Spell_Chilli_Count = Spell_Chilli_Count + 1;
            Debug.Log("Spell_Chilli_Count:" + Spell_Chilli_Count);
        }
        else if (mTracker.TrackableName == "Onion")
        {
            Spell_Onion_Count = Spell_Onion_Count + 1;
            Debug.Log("Spell_Onion_Count:" + Spell_Onion_Count);
        }
        else if (mTracker.TrackableName == "Grapes")
        {
            Spell_Grapes_Count = Spell_Grapes_Count + 1;
            Debug.Log("Spell_Grapes_Count:" + Spell_Grapes_Count);
        }
        else if (mTracker.TrackableName == "Peach")
        {
            Spell_Peach_Count = Spell_Peach_Count + 1;
            Debug.Log("Spell_Peach_Count:" + Spell_Peach_Count);
        }
        else if (mTracker.TrackableName == "Eggplant")
        {
            Spell_Eggplant_Count = Spell_Eggplant_Count + 1;
            Debug.Log("Spell_Eggplant_Count:" + Spell_Eggplant_Count);
        }
        else if (mTracker.TrackableName == "Orange")
        {
            Spell_Orange_Count = Spell_Orange_Count + 1;
            Debug.Log("Spell_Orange_Count:" + Spell_Orange_Count);
        }
        else if (mTracker.TrackableName == "Ginger")
        {
            Spell_Ginger_Count = Spell_Ginger_Count + 1;
            Debug.Log("Spell_Ginger_Count:" + Spell_Ginger_Count);
        }
        else if (mTracker.TrackableName == "Pineapple")
        {
            Spell_Pineapple_Count = Spell_Pineapple_Count + 1;
            Debug.Log("Spell_Pineapple_Count:" + Spell_Pineapple_Count);
        }
        else if (mTracker.TrackableName == "Corn")
        {
            Spell_Corn_Count = Spell_Corn_Count + 1;
            Debug.Log("Spell_Corn_Count:" + Spell_Corn_Count);
        }
        else if (mTracker.TrackableName == "Lemon")
        {
            Spell_Lemon_Count = Spell_Lemon_Count + 1;
            Debug.Log("Spell_Lemon_Count:" + Spell_Lemon_Count);
        }
        else if (mTracker.TrackableName == "Greenapple")
        {
            Spell_Greenapple_Count = Spell_Greenapple_Count + 1;
            Debug.Log("Spell_Greenapple_Count:" + Spell_Greenapple_Count);
        }
        else if (mTracker.TrackableName == "Papaya")
        {
            Spell_Papaya_Count = Spell_Papaya_Count + 1;
            Debug.Log("Spell_Papaya_Count:" + Spell_Papaya_Count);
        }
        else if (mTracker.TrackableName == "Garlic")
        {
            Spell_Garlic_Count = Spell_Garlic_Count + 1;
            Debug.Log("Spell_Garlic_Count:" + Spell_Garlic_Count);
        }
        else if (mTracker.TrackableName == "Tomato")
        {
            Spell_Tomato_Count = Spell_Tomato_Count + 1;
            Debug.Log("Spell_Tomato_Count:" + Spell_Tomato_Count);
        }
        else if (mTracker.TrackableName == "Banana")
        {
            Spell_Banana_Count = Spell_Banana_Count + 1;
            Debug.Log("Spell_Banana_Count:" + Spell_Banana_Count);
        }
    }

    /// <summary>
    /// Same name-to-counter chain as spellcounter, applied to the Spell2 fields. Both button sets
    /// call it before the dropdown check, so a press is counted even when the dropdown value plays
    /// no clip.
    /// </summary>
    public void spell2counter()
    {
        if (mTracker.TrackableName == "Carrot")
        {
            Spell2_Carrot_Count = Spell2_Carrot_Count + 1;
            Debug.Log("Spell2_Carrot_Count:" + Spell2_Carrot_Count);
        }
        else if (mTracker.TrackableName == "Capsicum")
        {
            Spell2_Capsicum_Count = Spell2_Capsicum_Count + 1;
            Debug.Log("Spell2_Capsicum_Count:" + Spell2_Capsicum_Count);
        }
        else if (mTracker.TrackableName == "Radish")
        {
            Spell2_Radish_Count = Spell2_Radish_Count + 1;
            Debug.Log("Spell2_Radish_Count:" + Spell2_Radish_Count);
        }
        else if (mTracker.TrackableName == "Cabbage")
        {
            Spell2_Cabbage_Count = Spell2_Cabbage_Count + 1;
            Debug.Log("Spell2_Cabbage_Count:" + Spell2_Cabbage_Count);
        }
        else if (mTracker.TrackableName == "Watermelon")
        {
            Spell2_Watermelon_Count = Spell2_Watermelon_Count + 1;
            Debug.Log("Spell2_Watermelon_Count:" + Spell2_Watermelon_Count);
        }
        else if (mTracker.TrackableName == "Apple")
        {
            Spell2_Apple_Count = Spell2_Apple_Count + 1;
            Debug.Log("Spell2_Apple_Count:" + Spell2_Apple_Count);
        }
        else if (mTracker.TrackableName == "Pear")
        {
            Spell2_Pear_Count = Spell2_Pear_Count + 1;
            Debug.Log("Spell2_Pear_Count:" + Spell2_Pear_Count);
        }
        else if (mTracker.TrackableName == "Cucumber")
        {
            Spell2_Cucumber_Count = Spell2_Cucumber_Count + 1;
            Debug.Log("Spell2_Cucumber_Count:" + Spell2_Cucumber_Count);
        }
        else if (mTracker.TrackableName == "Pumpkin")
        {
            Spell2_Pumpkin_Count = Spell2_Pumpkin_Count + 1;
            Debug.Log("Spell2_Pumpkin_Count:" + Spell2_Pumpkin_Count);
        }
        else if (mTracker.TrackableName == "Cherry")
        {
            Spell2_Cherry_Count = Spell2_Cherry_Count + 1;
            Debug.Log("Spell2_Cherry_Count:" + Spell2_Cherry_Count);
        }
        else if (mTracker.TrackableName == "Potato")
        {
            Spell2_Potato_Count = Spell2_Potato_Count + 1;
            Debug.Log("Spell2_Potato_Count:" + Spell2_Potato_Count);
        }
        else if (mTracker.TrackableName == "Chilli")
        {
            Spell2_Chilli_Count = Spell2_Chilli_Count + 1;
            Debug.Log("Spell2_Chilli_Count:" + Spell2_Chilli_Count);
        }
        else if (mTracker.TrackableName == "Onion")
        {
            Spell2_Onion_Count = Spell2_Onion_Count + 1;
            Debug.Log("Spell2_Onion_Count:" + Spell2_Onion_Count);
        }
        else if (mTracker.TrackableName == "Grapes")
        {
            Spell2_Grapes_Count = Spell2_Grapes_Count + 1;
            Debug.Log("Spell2_Grapes_Count:" + Spell2_Grapes_Count);
        }
        else if (mTracker.TrackableName == "Peach")
        {
            Spell2_Peach_Count = Spell2_Peach_Count + 1;
            Debug.Log("Spell2_Peach_Count:" + Spell2_Peach_Count);
        }
        else if (mTracker.TrackableName == "Eggplant")
        {
            Spell2_Eggplant_Count = Spell2_Eggplant_Count + 1;
            Debug.Log("Spell2_Eggplant_Count:" + Spell2_Eggplant_Count);
        }
        else if (mTracker.TrackableName == "Orange")
        {
            Spell2_Orange_Count = Spell2_Orange_Count + 1;
            Debug.Log("Spell2_Orange_Count:" + Spell2_Orange_Count);
        }
        else if (mTracker.TrackableName == "Ginger")
        {
            Spell2_Ginger_Count = Spell2_Ginger_Count + 1;
            Debug.Log("Spell2_Ginger_Count:" + Spell2_Ginger_Count);
        }
        else if (mTracker.TrackableName == "Pineapple")
        {
            Spell2_Pineapple_Count = Spell2_Pineapple_Count + 1;
            Debug.Log("Spell2_Pineapple_Count:" + Spell2_Pineapple_Count);
        }
        else if (mTracker.TrackableName == "Corn")
        {
            Spell2_Corn_Count = Spell2_Corn_Count + 1;
            Debug.Log("Spell2_Corn_Count:" + Spell2_Corn_Count);
        }
        else if (mTracker.TrackableName == "Lemon")
        {
            Spell2_Lemon_Count = Spell2_Lemon_Count + 1;
            Debug.Log("Spell2_Lemon_Count:" + Spell2_Lemon_Count);
        }
        else if (mTracker.TrackableName == "Greenapple")
        {
            Spell2_Greenapple_Count = Spell2_Greenapple_Count + 1;
            Debug.Log("Spell2_Greenapple_Count:" + Spell2_Greenapple_Count);
        }
        else if (mTracker.TrackableName == "Papaya")
        {
            Spell2_Papaya_Count = Spell2_Papaya_Count + 1;
            Debug.Log("Spell2_Papaya_Count:" + Spell2_Papaya_Count);
        }
        else if (mTracker.TrackableName == "Garlic")
        {
            Spell2_Garlic_Count = Spell2_Garlic_Count + 1;
            Debug.Log("Spell2_Garlic_Count:" + Spell2_Garlic_Count);
        }
        else if (mTracker.TrackableName == "Tomato")
        {
            Spell2_Tomato_Count = Spell2_Tomato_Count + 1;
            Debug.Log("Spell2_Tomato_Count:" + Spell2_Tomato_Count);
        }
        else if (mTracker.TrackableName == "Banana")
        {
            Spell2_Banana_Count = Spell2_Banana_Count + 1;
            Debug.Log("Spell2_Banana_Count:" + Spell2_Banana_Count);
        }
    }

        /// <summary>
        /// Same chain for the Vitamin fields. Only the Vitamins buttons call it, so the timed
        /// narration started by vitameth is not counted.
        /// </summary>
        public void vitaminscounter()
    {
        if (mTracker.TrackableName == "Carrot")
        {
            Vitamin_Carrot_Count = Vitamin_Carrot_Count + 1;
            Debug.Log("Vitamin_Carrot_Count:" + Vitamin_Carrot_Count);
        }
        else if (mTracker.TrackableName == "Capsicum")
        {
            Vitamin_Capsicum_Count = Vitamin_Capsicum_Count + 1;
            Debug.Log("Vitamin_Capsicum_Count:" + Vitamin_Capsicum_Count);
        }
        else if (mTracker.TrackableName == "Radish")
        {
            Vitamin_Radish_Count = Vitamin_Radish_Count + 1;
            Debug.Log("Vitamin_Radish_Count:" + Vitamin_Radish_Count);
        }
        else if (mTracker.TrackableName == "Cabbage")
        {
            Vitamin_Cabbage_Count = Vitamin_Cabbage_Count + 1;
            Debug.Log("Vitamin_Cabbage_Count:" + Vitamin_Cabbage_Count);
        }
        else if (mTracker.TrackableName == "Watermelon")
        {
            Vitamin_Watermelon_Count = Vitamin_Watermelon_Count + 1;
            Debug.Log("Vitamin_Watermelon_Count:" + Vitamin_Watermelon_Count);
        }
        else if (mTracker.TrackableName == "Apple")
        {
            Vitamin_Apple_Count = Vitamin_Apple_Count + 1;
            Debug.Log("Vitamin_Apple_Count:" + Vitamin_Apple_Count);
        }
        else if (mTracker.TrackableName == "Pear")
        {
            Vitamin_Pear_Count = Vitamin_Pear_Count + 1;
            Debug.Log("Vitamin_Pear_Count:" + Vitamin_Pear_Count);
        }
        else if (mTracker.TrackableName == "Cucumber")
        {
            Vitamin_Cucumber_Count = Vitamin_Cucumber_Count + 1;
            Debug.Log("Vitamin_Cucumber_Count:" + Vitamin_Cucumber_Count);
        }
        else if (mTracker.TrackableName == "Pumpkin")
        {
            Vitamin_Pumpkin_Count = Vitamin_Pumpkin_Count + 1;
            Debug.Log("Vitamin_Pumpkin_Count:" + Vitamin_Pumpkin_Count);
        }
        else if (mTracker.TrackableName == "Cherry")
        {
            Vitamin_Cherry_Count = Vitamin_Cherry_Count + 1;
            Debug.Log("Vitamin_Cherry_Count:" + Vitamin_Cherry_Count);
        }
        else if (mTracker.TrackableName == "Potato")
        {
            Vitamin_Potato_Count = Vitamin_Potato_Count + 1;
            Debug.Log("Vitamin_Potato_Count:" + Vitamin_Potato_Count);
        }
        else if (mTracker.TrackableName == "Chilli")
        {
            Vitamin_Chilli_Count = Vitamin_Chilli_Count + 1;
            Debug.Log("Vitamin_Chilli_Count:" + Vitamin_Chilli_Count);
        }
        else if (mTracker.TrackableName == "Onion")
        {
            Vitamin_Onion_Count = Vitamin_Onion_Count + 1;
            Debug.Log("Vitamin_Onion_Count:" + Vitamin_Onion_Count);
        }
        else if (mTracker.TrackableName == "Grapes")
        {
            Vitamin_Grapes_Count = Vitamin_Grapes_Count + 1;
            Debug.Log("Vitamin_Grapes_Count:" + Vitamin_Grapes_Count);
        }
        else if (mTracker.TrackableName == "Peach")
        {
            Vitamin_Peach_Count = Vitamin_Peach_Count + 1;
            Debug.Log("Vitamin_Peach_Count:" + Vitamin_Peach_Count);
        }
        else if (mTracker.TrackableName == "Eggplant")
        {
            Vitamin_Eggplant_Count = Vitamin_Eggplant_Count + 1;
            Debug.Log("Vitamin_Eggplant_Count:" + Vitamin_Eggplant_Count);
        }
        else if (mTracker.TrackableName == "Orange")
        {
            Vitamin_Orange_Count = Vitamin_Orange_Count + 1;
            Debug.Log("Vitamin_Orange_Count:" + Vitamin_Orange_Count);
        }
        else if (mTracker.TrackableName == "Ginger")
        {
            Vitamin_Ginger_Count = Vitamin_Ginger_Count + 1;
            Debug.Log("Vitamin_Ginger_Count:" + Vitamin_Ginger_Count);
        }
        else if (mTracker.TrackableName == "Pineapple")
        {
            Vitamin_Pineapple_Count = Vitamin_Pineapple_Count + 1;
            Debug.Log("Vitamin_Pineapple_Count:" + Vitamin_Pineapple_Count);
        }
        else if (mTracker.TrackableName == "Corn")
        {
            Vitamin_Corn_Count = Vitamin_Corn_Count + 1;
            Debug.Log("Vitamin_Corn_Count:" + Vitamin_Corn_Count);
        }
        else if (mTracker.TrackableName == "Lemon")
        {
            Vitamin_Lemon_Count = Vitamin_Lemon_Count + 1;
            Debug.Log("Vitamin_Lemon_Count:" + Vitamin_Lemon_Count);
        }
        else if (mTracker.TrackableName == "Greenapple")
        {
            Vitamin_Greenapple_Count = Vitamin_Greenapple_Count + 1;
            Debug.Log("Vitamin_Greenapple_Count:" + Vitamin_Greenapple_Count);
        }
        else if (mTracker.TrackableName == "Papaya")
        {
            Vitamin_Papaya_Count = Vitamin_Papaya_Count + 1;
            Debug.Log("Vitamin_Papaya_Count:" + Vitamin_Papaya_Count);
        }
        else if (mTracker.TrackableName == "Garlic")
        {
            Vitamin_Garlic_Count = Vitamin_Garlic_Count + 1;
            Debug.Log("Vitamin_Garlic_Count:" + Vitamin_Garlic_Count);
        }
        else if (mTracker.TrackableName == "Tomato")
        {
            Vitamin_Tomato_Count = Vitamin_Tomato_Count + 1;
            Debug.Log("Vitamin_Tomato_Count:" + Vitamin_Tomato_Count);
        }
        else if (mTracker.TrackableName == "Banana")
        {
            // Banana is the last name tested; any other trackable name falls through with no
            // Vitamin counter changed.
            Vitamin_Banana_Count = Vitamin_Banana_Count + 1;
            Debug.Log("Vitamin_Banana_Count:" + Vitamin_Banana_Count);
        }
    }

    /// <summary>
    /// Same chain for the Card fields. It is called from OnTrackableStateChanged on each found
    /// status, so these fields count sightings rather than button presses.
    /// </summary>
    public void counter1()
    {
       if (mTracker.TrackableName == "Carrot")
       {
           Card_Carrot_Count = Card_Carrot_Count + 1;
           Debug.Log("Card_Carrot_Count:" + Card_Carrot_Count);
        }
       else if (mTracker.TrackableName == "Capsicum")
        {
            Card_Capsicum_Count = Card_Capsicum_Count + 1;
            Debug.Log("Card_Capsicum_Count:" + Card_Capsicum_Count);
        }
       else if (mTracker.TrackableName == "Radish")
        {
            Card_Radish_Count = Card_Radish_Count + 1;
            Debug.Log("Card_Radish_Count:" + Card_Radish_Count);
        }
       else if (mTracker.TrackableName == "Cabbage")
        {
            Card_Cabbage_Count = Card_Cabbage_Count + 1;
            Debug.Log("Card_Cabbage_Count:" + Card_Cabbage_Count);
        }
       else if (mTracker.TrackableName == "Watermelon")
        {
            Card_Watermelon_Count = Card_Watermelon_Count + 1;
            Debug.Log("Card_Watermelon_Count:" + Card_Watermelon_Count);
        }
       else if (mTracker.TrackableName == "Apple")
        {
            Card_Apple_Count = Card_Apple_Count + 1;
            Debug.Log("Card_Apple_Count:" + Card_Apple_Count);
        }
       else if (mTracker.TrackableName == "Pear")
        {
            Card_Pear_Count = Card_Pear_Count + 1;
            Debug.Log("Card_Pear_Count:" + Card_Pear_Count);
        }
       else if (mTracker.TrackableName == "Cucumber")
        {
            Card_Cucumber_Count = Card_Cucumber_Count + 1;
            Debug.Log("Card_Cucumber_Count:" + Card_Cucumber_Count);
        }
       else if (mTracker.TrackableName == "Pumpkin")
        {
            Card_Pumpkin_Count = Card_Pumpkin_Count + 1;
            Debug.Log("Card_Pumpkin_Count:" + Card_Pumpkin_Count);
        }
       else if (mTracker.TrackableName == "Cherry")
        {
            Card_Cherry_Count = Card_Cherry_Count + 1;
            Debug.Log("Card_Cherry_Count:" + Card_Cherry_Count);
        }
       else if (mTracker.TrackableName == "Potato")
        {
            Card_Potato_Count = Card_Potato_Count + 1;
            Debug.Log("Card_Potato_Count:" + Card_Potato_Count);
        }
       else if (mTracker.TrackableName == "Chilli")
        {
            Card_Chilli_Count = Card_Chilli_Count + 1;
            Debug.Log("Card_Chilli_Count:" + Card_Chilli_Count);
        }
       else if (mTracker.TrackableName == "Onion")
        {
            Card_Onion_Count = Card_Onion_Count + 1;
            Debug.Log("Card_Onion_Count:" + Card_Onion_Count);
        }
       else if (mTracker.TrackableName == "Grapes")
        {
            Card_Grapes_Count = Card_Grapes_Count + 1;
            Debug.Log("Card_Grapes_Count:" + Card_Grapes_Count);
        }
       else if (mTracker.TrackableName == "Peach")
        {
            Card_Peach_Count = Card_Peach_Count + 1;
            Debug.Log("Card_Peach_Count:" + Card_Peach_Count);
        }
       else if (mTracker.TrackableName == "Eggplant")
        {
            Card_Eggplant_Count = Card_Eggplant_Count + 1;
            Debug.Log("Card_Eggplant_Count:" + Card_Eggplant_Count);
        }
       else if (mTracker.TrackableName == "Orange")
        {
            Card_Orange_Count = Card_Orange_Count + 1;
            Debug.Log("Card_Orange_Count:" + Card_Orange_Count);
        }
       else if (mTracker.TrackableName == "Ginger")
        {
            Card_Ginger_Count = Card_Ginger_Count + 1;
            Debug.Log("Card_Ginger_Count:" + Card_Ginger_Count);
        }
       else if (mTracker.TrackableName == "Pineapple")
        {
            Card_Pineapple_Count = Card_Pineapple_Count + 1;
            Debug.Log("Card_Pineapple_Count:" + Card_Pineapple_Count);
        }
       else if (mTracker.TrackableName == "Corn")
        {
            Card_Corn_Count = Card_Corn_Count + 1;
            Debug.Log("Card_Corn_Count:" + Card_Corn_Count);
        }
       else if (mTracker.TrackableName == "Lemon")
        {
            Card_Lemon_Count = Card_Lemon_Count + 1;
            Debug.Log("Card_Lemon_Count:" + Card_Lemon_Count);
        }
       else if (mTracker.TrackableName == "Greenapple")
        {
            Card_Greenapple_Count = Card_Greenapple_Count + 1;
            Debug.Log("Card_Greenapple_Count:" + Card_Greenapple_Count);
        }
       else if (mTracker.TrackableName == "Papaya")
        {
            Card_Papaya_Count = Card_Papaya_Count + 1;
            Debug.Log("Card_Papaya_Count:" + Card_Papaya_Count);
        }
       else if (mTracker.TrackableName == "Garlic")
        {
            Card_Garlic_Count = Card_Garlic_Count + 1;
            Debug.Log("Card_Garlic_Count:" + Card_Garlic_Count);
        }
       else if (mTracker.TrackableName == "Tomato")
        {
            Card_Tomato_Count = Card_Tomato_Count + 1;
            Debug.Log("Card_Tomato_Count:" + Card_Tomato_Count); 
        }
       else if (mTracker.TrackableName == "Banana")
        {
            // Last name in the chain; a trackable named anything else is shown and labelled but
            // adds to no Card counter.
            Card_Banana_Count = Card_Banana_Count + 1;
            Debug.Log("Card_Banana_Count:" + Card_Banana_Count);
        }
    }

    
  }
