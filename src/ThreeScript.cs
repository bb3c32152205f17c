/*
 * Reacts to one Vuforia image target. When the card is found, it shows the model Obj1 in its
 * starting pose, plays the default narration, hides the models and panels of every other card
 * script, and counts the sighting. When the card is lost, it stops all audio and, if the card has
 * been seen before, places the model in front of the camera so the buttons stay usable.
 * OnTrackableStateChanged is the entry point, and it chooses which button panel OnGUI draws by
 * setting mGUIbutton and mGUIbutton1. The word buttons pick an accent from the dropdown index,
 * which Update copies and saves to PlayerPrefs every frame. A screenshot is a timed chain: the
 * snapshot button schedules Screenshot, Screenshot schedules EnableGUI, and later OnGUI passes
 * move the written PNG into the gallery folder.
 */
using UnityEngine;
using Vuforia;
using System.IO;
using UnityEngine.UI;

/// <summary>
/// Implements ITrackableEventHandler so Vuforia can call OnTrackableStateChanged. Start finds the
/// TrackableBehaviour with GetComponent, so this component must sit on the same GameObject as the
/// image target.
/// </summary>
public class ThreeScript : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Model shown for this card. Start reads its scale, position and rotation as the pose that
    /// every detection restores, so it must be assigned in the Inspector before Start runs, or
    /// every later access throws.
    /// </summary>
    public GameObject Obj1;
    /// <summary>
    /// Button faces: Snap for the screenshot button, word1 to word3 for the three word buttons and
    /// lang for the narration button. OnGUI draws them on a clear background, so only the textures
    /// show.
    /// </summary>
    public Texture2D Snap;
    public Texture2D word1, word2, word3, lang;
    /// <summary>
    /// Ten sources in all. Each word button stops all ten before it plays one, so two clips never
    /// overlap. The found branch plays allobj1sound, and the lost branch stops all ten.
    /// </summary>
    public AudioSource allobj1sound, wordsound1, wordsound2, wordsound3;
    public AudioSource allobj1soundUS, wordsound1US, wordsound2US, wordsound3US;
    public AudioSource allobj1soundTelugu;
    public AudioSource allobj1soundHindi;
    /// <summary>
    /// Button sizes in pixels. Update rewrites them every frame as fractions of the current screen,
    /// so the layout follows changes in resolution or orientation without other code.
    /// </summary>
    public float spellphowidth, spellphoheight, buttonwidth, buttonheight;
    /// <summary>
    /// Accent selector. Update polls its index into dropdownvalue. Index 1 plays the US clips;
    /// index 0 and any other index play the plain clips.
    /// </summary>
    public Dropdown dropdownindex; 

    /// <summary>
    /// Image target on this GameObject. Its TrackableName chooses which counter field each counter
    /// method raises, and it is part of each screenshot's file name.
    /// </summary>
    private TrackableBehaviour mTracker;
    private bool mObj1button = false, mObj2button = false;
    /// <summary>
    /// mGUIbutton draws the panel after the card has been seen and then lost. Scripts of the tagged
    /// card types clear each other's copy when their own card is detected. mGUIbutton1 draws the
    /// panel while this card is tracked.
    /// </summary>
    public bool mGUIbutton, mGUIbutton1;
    /// <summary>
    /// Set true on the first detection and never reset in this class. The lost branch moves the
    /// model to the camera only when this is true, so a loss before any detection leaves the model
    /// where it is.
    /// </summary>
    public bool gotpos;
    /// <summary>
    /// Raised by one in Screenshot for each capture.
    /// </summary>
    int Screen_Shot_Count = 0;
    /// <summary>
    /// Last dropdown index copied by Update. All word buttons branch on it, so a change takes
    /// effect on the next frame.
    /// </summary>
    int dropdownvalue;
    /// <summary>
    /// Obj1's scale at Start. Every detection reapplies it, so keypad scaling never carries over
    /// from one sighting to the next.
    /// </summary>
    public Vector3 Objscale;
    /// <summary>
    /// Set when a capture is requested and cleared only after the file has been moved. While it is
    /// set, each OnGUI pass of a drawn panel checks whether the file exists yet.
    /// </summary>
    bool Shot_Taken = false;
    /// <summary>
    /// Name given to the capture and used again to find and move the file. Only the latest name is
    /// held, so a new capture replaces the name of any file still waiting to be moved.
    /// </summary>
    string Screen_Shot_File_Name;
    /// <summary>
    /// Gallery folder that captured PNGs are moved into. Start creates it when it is missing.
    /// </summary>
    string folder;
    string savedvalue;
    /// <summary>
    /// Child rotation read in Start. The Start loop overwrites these values for each child, so they
    /// end up holding the last child's angles, and every child gets that one rotation on detection.
    /// </summary>
    public float childrotx , childroty , childrotz ;

    //ABC2019 Tracking count of words Starts here
    //Card 3_Scrpit
    public int Card_Clap_Count,Card_Lad_Count,Card_Dad_Count, Card_Sad_Count;
    /// <summary>
    /// Sighting counts, one per card name. counter1 raises them each time the found branch runs.
    /// They live only in this component's memory, and nothing in this class saves them.
    /// </summary>
    public int Card_Be_Count, Card_Eall_Count;
    public int Card_Bin_Count, Card_Fin_Count,Card_Pin_Count,Card_Tin_Count,Card_Twin_Count, Card_INAll_Count;
    public int Card_Log_Count, Card_Frog_Count, Card_Cog_Count, Card_Hog_Count, Card_Jog_Count , Card_OGAll_Count;
    public int Card_Hen_Count ,Card_Pen_Count, Card_When_Count, Card_Men_Count, Card_Ten_Count, Card_ENAll_Count;
    public int Card_Cot_Count, Card_Dot_Count,Card_Got_Count, Card_Pot_Count, Card_Hot_Count,Card_OTAll_Count;
    
    //Change Language count Variable(Default Lang)
    public int DefaultLang_Lad_Count, DefaultLang_Dad_Count, DefaultLang_Sad_Count,DefaultLang_Clap_Count;
    /// <summary>
    /// Counts raised by defaultlangcounter, once for each press of Return or the lang button while
    /// a panel is drawn.
    /// </summary>
    public int DefaultLang_Be_Count,DefaultLang_Eall_Count;
    public int DefaultLang_Bin_Count, DefaultLang_Fin_Count,DefaultLang_Pin_Count,DefaultLang_Tin_Count, DefaultLang_Twin_Count, DefaultLang_INAll_Count;
    public int DefaultLang_Log_Count, DefaultLang_Frog_Count,DefaultLang_Hog_Count,DefaultLang_Jog_Count,DefaultLang_Cog_Count, DefaultLang_OGAll_Count;
    public int DefaultLang_Hen_Count,DefaultLang_Pen_Count, DefaultLang_When_Count,DefaultLang_Men_Count, DefaultLang_Ten_Count,DefaultLang_ENAll_Count;
    public int DefaultLang_Cot_Count, DefaultLang_Dot_Count, DefaultLang_Got_Count, DefaultLang_Pot_Count, DefaultLang_Hot_Count, DefaultLang_OTAll_Count;
    
    //Change Language count Variable(Local Lang)
    public int LocalLang_Lad_Count,LocalLang_Dad_Count, LocalLang_Sad_Count,LocalLang_Clap_Count;
    /// <summary>
    /// Counts raised by locallangcounter. It uses the same card-name mapping as the other two sets,
    /// field by field.
    /// </summary>
    public int LocalLang_Be_Count,LocalLang_Eall_Count;
    public int LocalLang_Bin_Count, LocalLang_Fin_Count,LocalLang_Pin_Count,LocalLang_Tin_Count, LocalLang_Twin_Count, LocalLang_INAll_Count;
    public int LocalLang_Log_Count, LocalLang_Frog_Count, LocalLang_Hog_Count, LocalLang_Jog_Count, LocalLang_Cog_Count,LocalLang_OGAll_Count;
    public int LocalLang_Hen_Count,LocalLang_Pen_Count, LocalLang_When_Count,LocalLang_Men_Count, LocalLang_Ten_Count,LocalLang_ENAll_Count;
    public int LocalLang_Cot_Count, LocalLang_Dot_Count, LocalLang_Got_Count,LocalLang_Pot_Count, LocalLang_Hot_Count, LocalLang_OTAll_Count;
    //ABC2019 Tracking count of words Ends here
    
    public GameObject[] fourscript6;
    /// <summary>
    /// GameObjects that carry the other card scripts, collected by tag in Start. The found branch
    /// walks these arrays to hide the other cards' models and panels. Start fills every array
    /// except allscript, which keeps whatever the serialized public field holds.
    /// </summary>
    public GameObject[] threescript6;
    public GameObject[] fivescript6;
    public GameObject[] sixscript6;
    public GameObject[] allscript;
    public GameObject[] allscript1;
    
    /// <summary>
    /// Obj1's local scale, position and rotation, captured in Start and written back on each
    /// detection.
    /// </summary>
    public Vector3 ObjectScale,ObjectPosition;
    public float ObjectRotationX,ObjectRotationY,ObjectRotationZ,ObjectPositionX,ObjectPositionY,ObjectPositionZ;
    /// <summary>
    /// Added to each axis of Obj1's scale for each keypad plus or minus press. With 0.01, ten plus
    /// presses turn a scale of 1 into 1.1 on every axis.
    /// </summary>
    public float scaling = 0.01f;
    public float originScale;
    
    
    
    /// <summary>
    /// Captures the model's pose, registers for tracking events, prepares the gallery folder and
    /// restores the saved accent. The pose must be read here, before any detection, because the
    /// found branch writes back exactly these values.
    /// </summary>
    void Start () 
    {
       
        
        
        Objscale = Obj1.transform.localScale;
        
        // Without a TrackableBehaviour, nothing registers, OnTrackableStateChanged is never
        // called, and the card never reacts. Other methods still read mTracker.TrackableName, so
        // they would throw.
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }
        // Directory.CreateDirectory creates every missing level of the path. The folder must exist
        // before File.Move in OnGUI writes into it.
        folder = "/mnt/sdcard/DCIM/ABCLearn/";
                if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }
            
            
        // PlayerPrefs.GetInt returns 0 when the key has never been written, so the dropdown starts
        // at index 0 on first launch. Update writes the key back every frame after this.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
        // x component of the starting scale, held separately from the full vectors.
        originScale = Obj1.transform.localScale.x;
        
        ObjectScale = Obj1.transform.localScale;
        ObjectPosition = Obj1.transform.localPosition;
        ObjectRotationX = Obj1.transform.localEulerAngles.x;
        ObjectRotationY = Obj1.transform.localEulerAngles.y;
        ObjectRotationZ = Obj1.transform.localEulerAngles.z;
        
        // FindGameObjectsWithTag returns only active objects. Cards whose objects are inactive
        // when this Start runs are left out of these arrays and are not hidden later.
        fourscript6 = GameObject.FindGameObjectsWithTag("fourscript6");
        threescript6 = GameObject.FindGameObjectsWithTag("threescript6");
        fivescript6 = GameObject.FindGameObjectsWithTag("fivescript6");
        sixscript6 = GameObject.FindGameObjectsWithTag("sixscript6");
        allscript1 = GameObject.FindGameObjectsWithTag("allscript1");
       // If Obj1 has no children, the three angles stay 0 and the found branch has no child to
       // rotate.
       foreach (Transform child in Obj1.transform)
       {
           
           childrotx = child.localEulerAngles.x;
           childroty = child.localEulerAngles.y;
           childrotz = child.localEulerAngles.z;

            
       }
       
       
    }
    
    
    /// <summary>
    /// Recomputes the button sizes from the current screen. On a 1920 by 1080 screen: spellphowidth
    /// 364.8, spellphoheight 172.8, buttonwidth 307.2, buttonheight 172.8.
    /// </summary>
    void Update()
    {
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;

        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;
        // The dropdown is polled, not listened to. Saving the index every frame means the choice
        // is already stored when the next Start reads it, with no separate save step.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
        
    }

    /// <summary>
    /// Vuforia calls this on every status change of the target. The three statuses below count as
    /// found, and any other status takes the lost branch. A change between two found statuses, such
    /// as TRACKED to EXTENDED_TRACKED, runs the found branch again, which replays the narration and
    /// counts once more.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
              newStatus == TrackableBehaviour.Status.TRACKED ||
              newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            
            // mGUIbutton1 makes OnGUI draw the tracked panel. This card's mGUIbutton is left as it
            // is, while the loops below clear the other cards' copies.
            mGUIbutton1 = true;
            mObj1button = true;
            Obj1.transform.localScale = Objscale;
            // Default narration always plays on detection, whatever index the dropdown holds.
            allobj1sound.Play();

        
            // Turns the card's child components back on, then counter1 reads TrackableName to
            // raise this card's count.
            OnTrackingFound();
            counter1();
            
            
            // An object named Canvas with a child named MSG must exist, or Find returns null and
            // the following line throws. MSG is hidden again on every detection.
            GameObject canvasObj = GameObject.Find("Canvas");
            
            GameObject panelObj = canvasObj.transform.Find("MSG").gameObject;
                        
            panelObj.SetActive(false);
            
             // Deactivates the model and clears the panel flag of every tagged card script.
             // threescript6 holds scripts of this same type, so it may include this one. That is
             // why this card's Obj1 is reactivated only after all six loops. Each tagged object
             // must carry the matching component, or GetComponent returns null and the loop
             // throws.
             foreach(GameObject script4 in fourscript6)
                    {
                        script4.GetComponent<fourScript>().mGUIbutton = false;
                        script4.GetComponent<fourScript>().Obj1.SetActive(false);
                    }
                     foreach(GameObject script3 in threescript6)
                    {
                        script3.GetComponent<ThreeScript>().mGUIbutton = false;
                        script3.GetComponent<ThreeScript>().Obj1.SetActive(false);
                    }
                     foreach(GameObject script5 in fivescript6)
                    {
                        script5.GetComponent<FiveScript>().mGUIbutton = false;
                        script5.GetComponent<FiveScript>().Obj1.SetActive(false);
                    }
                     foreach(GameObject script6 in sixscript6)
                    {
                        script6.GetComponent<SixScript>().mGUIbutton = false;
                        script6.GetComponent<SixScript>().Obj1.SetActive(false);
                    }
                     foreach(GameObject groupscript in allscript)
                    {
                        groupscript.GetComponent<AllScript>().mGUIbutton = false;
                        groupscript.GetComponent<AllScript>().GroupObj.SetActive(false);
                    }
                     foreach(GameObject groupscript1 in allscript1)
                    {
                        groupscript1.GetComponent<AllScript1>().mGUIbutton = false;
                        groupscript1.GetComponent<AllScript1>().GroupObj.SetActive(false);
                    }
        
             // These lines must come after the loops, so this card's own model ends up active even
             // if the threescript6 loop has just switched it off.
             gotpos = true;
             Obj1.SetActive(true);
             // Restores the Start scale, rotation and position. This undoes any keypad scaling and
             // the camera placement done in the lost branch.
             Obj1.transform.localScale = Objscale;
             Obj1.transform.localEulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);
             Obj1.transform.localPosition = ObjectPosition;
             
            // Gives every child the single rotation saved in Start, set as its local rotation.
            foreach (Transform child in Obj1.transform)
           {
               child.localEulerAngles = new Vector3(childrotx, childroty,childrotz);

            
           }
        }
        
        
         else
        {
            // Lost path: disables this target's child components, stops all ten sources, and then
            // decides where the model goes.
            OnTrackingLost();
            mObj1button = false;       
            mObj2button = false;
            allobj1sound.Stop();
            wordsound1.Stop();
            wordsound2.Stop();
            wordsound3.Stop();
            allobj1soundUS.Stop();
            wordsound1US.Stop();
            wordsound2US.Stop();
            wordsound3US.Stop();
            allobj1soundTelugu.Stop();
            allobj1soundHindi.Stop();
           
           // Only a card that has been detected before is pulled in front of the camera. Setting
           // mGUIbutton then keeps its buttons on screen after the card leaves view.
           if (gotpos == true)
           {
            mGUIbutton = true;
            mGUIbutton1 = false;
            
            foreach (Transform child in Obj1.transform)
           {
                // Zeroes each child's world rotation, so LookAt below alone decides which way the
                // model faces.
                child.eulerAngles = Vector3.zero ;

            
           }
            // ScreenToWorldPoint takes z as a distance from the camera. On 1920 by 1080 with a
            // near plane of 0.3, this is pixel (960, 270) at 25.3 units out, so the model sits
            // centred and in the lower quarter of the view.
            Obj1.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2, Screen.height/4,Camera.main.nearClipPlane + 25));
            // Points Obj1's forward axis at the camera, keeping the camera's up vector as its up
            // direction.
            Obj1.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up); 
           }
           else
           {
               // A loss before any detection only clears the tracked panel and leaves the model
               // untouched.
               mGUIbutton1 = false;
           }
            
            
        }
    }

    /// <summary>
    /// Passing true makes GetComponentsInChildren include inactive children. This method switches
    /// components only, not GameObjects, so models deactivated by another card's detection stay
    /// inactive until their own card is found.
    /// </summary>
    void OnTrackingFound()
    {
        
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainscomponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvascomponents = GetComponentsInChildren<Canvas>(true);
        
       
            
        // Enable Terrain and canvas   
        foreach (Terrain component in terrainscomponents)
        {
            component.enabled = true;
        }
        
        foreach (Canvas component in canvascomponents)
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
    /// Mirror of OnTrackingFound. It disables the same four kinds of component, so the card's
    /// content disappears while the GameObjects themselves stay active.
    /// </summary>
    void OnTrackingLost()
    {
        
        
        
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainscomponents = GetComponentsInChildren<Terrain>(true);
        Canvas[] canvascomponents = GetComponentsInChildren<Canvas>(true);
        
        
        
        // Disable Terrain and canvas:
        foreach (Terrain component in terrainscomponents)
        {
            component.enabled = false;
        }
        
        foreach (Canvas component in canvascomponents)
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
    
    
    /// <summary>
    /// Runs through Invoke 0.5 s after the snapshot button. The file name joins "ABCLearn_", the
    /// target name and the local time in yyyy-MM-dd-hh-mm-ss form, so a card named lad gives
    /// ABCLearn_lad_ followed by that stamp and .png.
    /// </summary>
    private void Screenshot()
    {
        Screen_Shot_Count++;

        Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";

        // Given a bare file name on a mobile platform, Unity writes the PNG under
        // persistentDataPath, and the file appears only after the frame has rendered. That is why
        // OnGUI polls for the file later instead of moving it here.
        Application.CaptureScreenshot(Screen_Shot_File_Name);

        // Plays the AudioSource on the object named camsound. That object must exist and carry an
        // AudioSource, or this throws before Shot_Taken is set.
        GameObject camsound = GameObject.Find("camsound"); 
        camsound.GetComponent<AudioSource>().Play(); 
        
        // Marks a file as waiting so OnGUI will move it. EnableGUI runs 0.5 s later, so mGUIbutton
        // stays false for about one second after the tap.
        Shot_Taken = true;
        if (!IsInvoking("EnableGUI"))
            Invoke("EnableGUI", 0.5f);
        
    }
    
    
    
    /// <summary>
    /// Sets mGUIbutton true whether or not the card is still tracked, so after any screenshot the
    /// after-loss panel is drawn again.
    /// </summary>
    private void EnableGUI()
    {
        mGUIbutton = true;
        mObj1button = true;
    }
    
    /// <summary>
    /// Unity calls this several times per frame, once per GUI event, and GUI.Button returns true
    /// only on the event that completes a click. The blocks below draw the same layout: the first
    /// while mGUIbutton is set, the later ones while mGUIbutton1 is set.
    /// </summary>
    void OnGUI()
    {
        if (mGUIbutton)
        {
            // A clear background leaves only each button's texture visible.
            GUI.backgroundColor = Color.clear;

            // Snapshot button in the top-right corner, at x = width − buttonwidth and y =
            // buttonheight + 10. On 1920 by 1080 that is (1612.8, 182.8), 307.2 by 172.8 pixels.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                // IsInvoking keeps a second tap within the 0.5 s from scheduling another capture.
                // Clearing mGUIbutton stops this block from drawing until EnableGUI sets it again.
                if (!IsInvoking("Screenshot"))
                    Invoke("Screenshot", 0.5f);
                mGUIbutton = false;
                mObj1button = false;
                mObj2button = false;
            }

            // Checked on every pass while this panel is drawn. File.Exists stays false until Unity
            // has written the PNG, so the move happens on the first pass after that.
            if (Shot_Taken == true)
            {
                string source = System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);

                string destination = folder + Screen_Shot_File_Name;

                if (File.Exists(source))
                {
                    // File.Move throws if the destination already exists. Shot_Taken is cleared
                    // only after the move, so a throw leaves the file waiting.
                    File.Move(source, destination);
                    Shot_Taken = false;
                }
                
            }
            
            
            
            // Return on a keyboard, or the lang button, replays the default narration and counts
            // the press through defaultlangcounter. On 1920 by 1080 the button sits at x 1555.2, y
            // 751.68, above the right end of the word row.
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight),lang))
            {
               
                defaultlangcounter();  
                allobj1sound.Play();
                
                allobj1soundUS.Stop();          
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
            }
            
            
            // The word buttons share one row at y = height − spellphoheight, with left edges at
            // width minus 4.3, 3.3 and 2.3 button widths, so they touch edge to edge. On 1920 by
            // 1080 they start at x 351.36, 716.16 and 1080.96, with y 907.2.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight),word1))
            {
                // Stops every source first, so the chosen word never plays over the narration or
                // another word.
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
                    
                // Index 0 and any index above 1 play the plain clip, and only index 1 plays the US
                // one. A new dropdown option needs its own branch here and in every matching word
                // block below.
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
                
            // Same steps as the first word button, using the second pair of clips.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight),word2))
            {
               allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
                    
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
            // Same steps again, using the third pair of clips.
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word3))
            {
               allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundHindi.Stop();
                allobj1soundTelugu.Stop();
                    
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
            
            // Keypad plus and minus change all three axes by scaling for each press. The next
            // detection resets the scale to Objscale.
            if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);

            }
            
            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);

            }
        }
        
        
        
        
                // Drawn while the card is tracked, with the same buttons at the same positions as
                // the block above. It is set in the found branch and cleared in the lost branch.
                if (mGUIbutton1)
        {
            GUI.backgroundColor = Color.clear;

            // Same snapshot flow as above. A pending capture is polled and moved by whichever
            // drawn block reaches it first.
            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                if (!IsInvoking("Screenshot"))
                    Invoke("Screenshot", 0.5f);
                mGUIbutton1 = false;
                mObj1button = false;
                mObj2button = false;
            }

            if (Shot_Taken == true)
            {
                string source = System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);

                string destination = folder + Screen_Shot_File_Name;

                if (File.Exists(source))
                {
                    File.Move(source, destination);
                    Shot_Taken = false;
                }
                
            }
            
            
            
               // Besides replaying the default narration and counting the press, this version also
               // stops the Hindi source.
               if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight),lang))
            {
               
                defaultlangcounter();   
                allobj1sound.Play();
                allobj1soundTelugu.Stop();
                allobj1soundUS.Stop();
                allobj1soundHindi.Stop();
            }
            
            
             if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight),word1))
             {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
                    
                // Same accent choice as above: only index 1 selects the US clip.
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
                    
                
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word2))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
                    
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
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word3))
            {
               allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                allobj1soundHindi.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                    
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
              // Same keypad scaling as the first block, reset on the next detection.
              if (Input.GetKeyDown(KeyCode.KeypadPlus))
            {
                Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);

            }
            
            if (Input.GetKeyDown(KeyCode.KeypadMinus))
            {
                Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);

            }
        }
        
        if (mGUIbutton1)
        {
            GUI.backgroundColor = Color.clear;

            if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
            {
                if (!IsInvoking("Screenshot"))
                    Invoke("Screenshot", 0.5f);
                mGUIbutton1 = false;
                mObj1button = false;
                mObj2button = false;
            }

            if (Shot_Taken == true)
            {
                string source = System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);

                string destination = folder + Screen_Shot_File_Name;

                if (File.Exists(source))
                {
                    File.Move(source, destination);
                    Shot_Taken = false;
                }
                
            }
            
            
            
            if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight),lang))
            {
               
                defaultlangcounter();
                allobj1sound.Play();
                
                allobj1soundUS.Stop();          
                allobj1soundTelugu.Stop();
                
            }
            
            
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word1))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundHindi.Stop();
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
                
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word2))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundHindi.Stop();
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
            if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.3f, Screen.height - spellphoheight, spellphowidth, spellphoheight), word3))
            {
                allobj1sound.Stop();
                wordsound1.Stop();
                wordsound2.Stop();
                wordsound3.Stop();
                allobj1soundUS.Stop();
                wordsound1US.Stop();
                wordsound2US.Stop();
                wordsound3US.Stop();
                allobj1soundTelugu.Stop();
                allobj1soundHindi.Stop();
                    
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
    /// Compares TrackableName with each card name in turn, using case-sensitive string equality. It
    /// raises the one matching DefaultLang field by 1 and logs the new total, and a name that
    /// matches no branch changes nothing. For example, a target named Dustbin raises
    /// DefaultLang_Bin_Count from 0 to 1.
    /// </summary>
    public void defaultlangcounter()
    {
    if (mTracker.TrackableName == "lad")
    {
    DefaultLang_Lad_Count = DefaultLang_Lad_Count + 1;
    Debug.Log("DefaultLang_Lad_Count:" + DefaultLang_Lad_Count);
    }
    else if(mTracker.TrackableName == "dad")
    {
    DefaultLang_Dad_Count = DefaultLang_Dad_Count + 1;
    Debug.Log("DefaultLang_Dad_Count:" + DefaultLang_Dad_Count);
    }
    else if(mTracker.TrackableName == "sad")
    {
    DefaultLang_Sad_Count = DefaultLang_Sad_Count + 1;
    Debug.Log("DefaultLang_Sad_Count:" + DefaultLang_Sad_Count);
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
    else if (mTracker.TrackableName == "clap")
    {
     DefaultLang_Clap_Count = DefaultLang_Clap_Count + 1;
    Debug.Log("DefaultLang_Clap_Count:" + DefaultLang_Clap_Count);
    }
    else if(mTracker.TrackableName == "Dustbin")
    {
    DefaultLang_Bin_Count = DefaultLang_Bin_Count + 1;
    Debug.Log("DefaultLang_Bin_Count:" + DefaultLang_Bin_Count);
    }
    else if(mTracker.TrackableName == "Fin")
    {
    DefaultLang_Fin_Count = DefaultLang_Fin_Count + 1;
    Debug.Log("DefaultLang_Fin_Count:" + DefaultLang_Fin_Count);
    }
    else if (mTracker.TrackableName == "Pin")
    {
     DefaultLang_Pin_Count =  DefaultLang_Pin_Count + 1;
    Debug.Log("DefaultLang_Pin_Count:" + DefaultLang_Pin_Count);
    }
    else if (mTracker.TrackableName == "Tin")
    {
     DefaultLang_Tin_Count =  DefaultLang_Tin_Count + 1;
    Debug.Log("DefaultLang_Tin_Count:" + DefaultLang_Tin_Count);
    }
    else if (mTracker.TrackableName == "Twins")
    {
     DefaultLang_Twin_Count = DefaultLang_Twin_Count + 1;
    Debug.Log("DefaultLang_Twin_Count:" + DefaultLang_Twin_Count);
    }
    else if (mTracker.TrackableName == "allin")
    {
     DefaultLang_INAll_Count= DefaultLang_INAll_Count + 1;
    Debug.Log("DefaultLang_INAll_Count:" + DefaultLang_INAll_Count);
    }
     else if(mTracker.TrackableName == "log")
    {
    DefaultLang_Log_Count =  DefaultLang_Log_Count + 1;
    Debug.Log("DefaultLang_Log_Count:" + DefaultLang_Log_Count);
    }
    
    else if (mTracker.TrackableName == "frog")
    {
     DefaultLang_Frog_Count= DefaultLang_Frog_Count + 1;
    Debug.Log("DefaultLang_Frog_Count:" + DefaultLang_Frog_Count);
    }
    else if (mTracker.TrackableName == "hog")
    {
     DefaultLang_Hog_Count= DefaultLang_Hog_Count + 1;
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
     else if(mTracker.TrackableName == "hen")
    {
    DefaultLang_Hen_Count =  DefaultLang_Hen_Count + 1;
    Debug.Log("DefaultLang_Hen_Count:" + DefaultLang_Hen_Count);
    }
    
    else if (mTracker.TrackableName == "pen")
    {
     DefaultLang_Pen_Count= DefaultLang_Pen_Count + 1;
    Debug.Log("DefaultLang_Pen_Count:" + DefaultLang_Pen_Count);
    }
    else if (mTracker.TrackableName == "when")
    {
     DefaultLang_When_Count= DefaultLang_When_Count + 1;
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
     DefaultLang_ENAll_Count =  DefaultLang_ENAll_Count + 1;
    Debug.Log("DefaultLang_ENAll_Count:" + DefaultLang_ENAll_Count);
    }
     else if(mTracker.TrackableName == "cot")
    {
    DefaultLang_Cot_Count =  DefaultLang_Cot_Count + 1;
    Debug.Log("DefaultLang_Cot_Count:" + DefaultLang_Cot_Count);
    }
    else if (mTracker.TrackableName == "dot")
    {
     DefaultLang_Dot_Count= DefaultLang_Dot_Count + 1;
    Debug.Log("DefaultLang_Dot_Count:" + DefaultLang_Dot_Count);
    }
     else if (mTracker.TrackableName == "got")
    {
     DefaultLang_Got_Count= DefaultLang_Got_Count + 1;
    Debug.Log("DefaultLang_Got_Count:" + DefaultLang_Got_Count);
    }
     else if (mTracker.TrackableName == "pot")
    {
     DefaultLang_Pot_Count= DefaultLang_Pot_Count + 1;
    Debug.Log("DefaultLang_Pot_Count:" + DefaultLang_Pot_Count);
    }
     else if (mTracker.TrackableName == "hot")
    {
     DefaultLang_Hot_Count = DefaultLang_Hot_Count + 1;
    Debug.Log("DefaultLang_Hot_Count:" + DefaultLang_Hot_Count);
    }
     else if (mTracker.TrackableName == "otall")
    {
     DefaultLang_OTAll_Count = DefaultLang_OTAll_Count + 1;
    Debug.Log("DefaultLang_OTAll_Count:" + DefaultLang_OTAll_Count);
    }
    }
   
    
      
    /// <summary>
    /// Same name-to-field chain as defaultlangcounter, applied to the LocalLang fields. Adding a
    /// card means adding a branch to all three counter methods and a field to each set.
    /// </summary>
    public void locallangcounter()
    {
     if (mTracker.TrackableName == "lad")
    {
    LocalLang_Lad_Count = LocalLang_Lad_Count + 1;
    Debug.Log("LocalLang_Lad_Count:" + LocalLang_Lad_Count);
    }
    else if(mTracker.TrackableName == "dad")
    {
    LocalLang_Dad_Count = LocalLang_Dad_Count + 1;
    Debug.Log("LocalLang_Dad_Count:" + LocalLang_Dad_Count);
    }
    else if(mTracker.TrackableName == "sad")
    {
    LocalLang_Sad_Count = LocalLang_Sad_Count + 1;
    Debug.Log("LocalLang_Sad_Count:" + LocalLang_Sad_Count);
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
    else if (mTracker.TrackableName == "clap")
    {
     LocalLang_Clap_Count = LocalLang_Clap_Count + 1;
    Debug.Log("LocalLang_Clap_Count:" + LocalLang_Clap_Count);
    }
    else if(mTracker.TrackableName == "Dustbin")
    {
    LocalLang_Bin_Count = LocalLang_Bin_Count + 1;
    Debug.Log("LocalLang_Bin_Count:" + LocalLang_Bin_Count);
    }
    else if(mTracker.TrackableName == "Fin")
    {
    LocalLang_Fin_Count = LocalLang_Fin_Count + 1;
    Debug.Log("LocalLang_Fin_Count:" + LocalLang_Fin_Count);
    }
    else if (mTracker.TrackableName == "Pin")
    {
     LocalLang_Pin_Count =  LocalLang_Pin_Count + 1;
    Debug.Log("LocalLang_Pin_Count:" + LocalLang_Pin_Count);
    }
    else if (mTracker.TrackableName == "Tin")
    {
     LocalLang_Tin_Count =  LocalLang_Tin_Count + 1;
    Debug.Log("LocalLang_Tin_Count:" + LocalLang_Tin_Count);
    }
    else if (mTracker.TrackableName == "Twins")
    {
     LocalLang_Twin_Count = LocalLang_Twin_Count + 1;
    Debug.Log("LocalLang_Twin_Count:" + LocalLang_Twin_Count);
    }
    else if (mTracker.TrackableName == "Allin")
    {
     LocalLang_INAll_Count= LocalLang_INAll_Count + 1;
    Debug.Log("LocalLang_INAll_Count:" + LocalLang_INAll_Count);
    }
     else if(mTracker.TrackableName == "log")
    {
    LocalLang_Log_Count =  LocalLang_Log_Count + 1;
    Debug.Log("LocalLang_Log_Count:" + LocalLang_Log_Count);
    }
    else if (mTracker.TrackableName == "frog")
    {
     LocalLang_Frog_Count= LocalLang_Frog_Count + 1;
    Debug.Log("LocalLang_Frog_Count:" + LocalLang_Frog_Count);
    }
    else if (mTracker.TrackableName == "hog")
    {
     LocalLang_Hog_Count= LocalLang_Hog_Count + 1;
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
     else if(mTracker.TrackableName == "hen")
    {
    LocalLang_Hen_Count =  LocalLang_Hen_Count + 1;
    Debug.Log("LocalLang_Hen_Count:" + LocalLang_Hen_Count);
    }
    else if (mTracker.TrackableName == "pen")
    {
     LocalLang_Pen_Count= LocalLang_Pen_Count + 1;
    Debug.Log("LocalLang_Pen_Count:" + LocalLang_Pen_Count);
    }
    else if (mTracker.TrackableName == "when")
    {
     LocalLang_When_Count= LocalLang_When_Count + 1;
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
     LocalLang_ENAll_Count =  LocalLang_ENAll_Count + 1;
    Debug.Log("LocalLang_ENAll_Count:" + LocalLang_ENAll_Count);
    }
     else if(mTracker.TrackableName == "cot")
    {
    LocalLang_Cot_Count =  LocalLang_Cot_Count + 1;
    Debug.Log("LocalLang_Cot_Count:" + LocalLang_Cot_Count);
    }
    else if (mTracker.TrackableName == "dot")
    {
     LocalLang_Dot_Count= LocalLang_Dot_Count + 1;
    Debug.Log("LocalLang_Dot_Count:" + LocalLang_Dot_Count);
    }
     else if (mTracker.TrackableName == "got")
    {
     LocalLang_Got_Count= LocalLang_Got_Count + 1;
    Debug.Log("LocalLang_Got_Count:" + LocalLang_Got_Count);
    }
     else if (mTracker.TrackableName == "pot")
    {
     LocalLang_Pot_Count= LocalLang_Pot_Count + 1;
    Debug.Log("LocalLang_Pot_Count:" + LocalLang_Pot_Count);
    }
     else if (mTracker.TrackableName == "hot")
    {
     LocalLang_Hot_Count = LocalLang_Hot_Count + 1;
    Debug.Log("LocalLang_Hot_Count:" + LocalLang_Hot_Count);
    }
     else if (mTracker.TrackableName == "otall")
    {
     LocalLang_OTAll_Count = LocalLang_OTAll_Count + 1;
    Debug.Log("LocalLang_OTAll_Count:" + LocalLang_OTAll_Count);
    }
    }
    
    
    //Card_3 times counter 
    
    public void counter1()
    {
        // Called from the found branch on each detection. It raises the Card field whose name
        // matches TrackableName. Matching is case-sensitive and the first equal branch wins, so
        // Pin matches but pin does not.
        if (mTracker.TrackableName == "lad")
    {
    Card_Lad_Count = Card_Lad_Count + 1;
    Debug.Log("Card_Lad_Count:" + Card_Lad_Count);
    }
    else if(mTracker.TrackableName == "dad")
    {
    Card_Dad_Count = Card_Dad_Count + 1;
    Debug.Log("Card_Dad_Count:" + Card_Dad_Count);
    }
    else if(mTracker.TrackableName == "sad")
    {
    Card_Sad_Count = Card_Sad_Count + 1;
    Debug.Log("Card_Sad_Count:" + Card_Sad_Count);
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
    else if (mTracker.TrackableName == "clap")
    {
     Card_Clap_Count = Card_Clap_Count + 1;
    Debug.Log("Card_Clap_Count:" + Card_Clap_Count);
    }
     else if(mTracker.TrackableName == "Dustbin")
    {
    Card_Bin_Count = Card_Bin_Count + 1;
    Debug.Log("Card_Bin_Count:" + Card_Bin_Count);
    }
    else if(mTracker.TrackableName == "Fin")
    {
    Card_Fin_Count = Card_Fin_Count + 1;
    Debug.Log("Card_Fin_Count:" + Card_Fin_Count);
    }
    else if (mTracker.TrackableName == "Pin")
    {
     Card_Pin_Count =  Card_Pin_Count + 1;
    Debug.Log("Card_Pin_Count:" + Card_Pin_Count);
    }
    else if (mTracker.TrackableName == "Tin")
    {
     Card_Tin_Count =  Card_Tin_Count + 1;
    Debug.Log("Card_Tin_Count:" + Card_Tin_Count);
    }
    else if (mTracker.TrackableName == "Twins")
    {
     Card_Twin_Count = Card_Twin_Count + 1;
    Debug.Log("Card_Twin_Count:" + Card_Twin_Count);
    }
    else if (mTracker.TrackableName == "Allin")
    {
     Card_INAll_Count= Card_INAll_Count + 1;
    Debug.Log("Card_INAll_Count:" + Card_INAll_Count);
    }
    else if(mTracker.TrackableName == "log")
    {
    Card_Log_Count =  Card_Log_Count + 1;
    Debug.Log("Card_Log_Count:" + Card_Log_Count);
    }
    else if (mTracker.TrackableName == "frog")
    {
     Card_Frog_Count= Card_Frog_Count + 1;
    Debug.Log("Card_Frog_Count:" + Card_Frog_Count);
    }
    else if (mTracker.TrackableName == "hog")
    {
     Card_Hog_Count= Card_Hog_Count + 1;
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
    else if(mTracker.TrackableName == "hen")
    {
    Card_Hen_Count =  Card_Hen_Count + 1;
    Debug.Log("Card_Hen_Count:" + Card_Hen_Count);
    }
    else if (mTracker.TrackableName == "pen")
    {
     Card_Pen_Count= Card_Pen_Count + 1;
    Debug.Log("Card_Pen_Count:" + Card_Pen_Count);
    }
    else if (mTracker.TrackableName == "when")
    {
     Card_When_Count= Card_When_Count + 1;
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
     Card_ENAll_Count =  Card_ENAll_Count + 1;
    Debug.Log("Card_ENAll_Count:" + Card_ENAll_Count);
    }
     else if(mTracker.TrackableName == "cot")
    {
    Card_Cot_Count =  Card_Cot_Count + 1;
    Debug.Log("Card_Cot_Count:" + Card_Cot_Count);
    }
    else if (mTracker.TrackableName == "dot")
    {
     Card_Dot_Count= Card_Dot_Count + 1;
    Debug.Log("Card_Dot_Count:" + Card_Dot_Count);
    }
     else if (mTracker.TrackableName == "got")
    {
     Card_Got_Count= Card_Got_Count + 1;
    Debug.Log("Card_Got_Count:" + Card_Got_Count);
    }
     else if (mTracker.TrackableName == "pot")
    {
     Card_Pot_Count= Card_Pot_Count + 1;
    Debug.Log("Card_Pot_Count:" + Card_Pot_Count);
    }
     else if (mTracker.TrackableName == "hot")
    {
     Card_Hot_Count = Card_Hot_Count + 1;
    Debug.Log("Card_Hot_Count:" + Card_Hot_Count);
    }
     else if (mTracker.TrackableName == "otall")
    {
     // Last branch. Any target name not listed above leaves every Card count as it was.
     Card_OTAll_Count = Card_OTAll_Count + 1;
    Debug.Log("Card_OTAll_Count:" + Card_OTAll_Count);
    }
    }
}
