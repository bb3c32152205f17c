/*
 * Runs one printed word card in an augmented-reality flashcard scene, driven by the card tracker's
 * status changes. When the card is seen, it restores the model's saved scale, pose and child
 * rotations, plays the family sound, counts the view and hides the models of other cards found by
 * tag. When the card is lost after having been seen, it moves the model in front of the camera and
 * keeps the buttons drawn, so the word can still be played without the card. OnGUI draws the
 * snapshot, replay and five word buttons, and the accent dropdown picks which sound set plays. The
 * dropdown is saved to PlayerPrefs every frame, and screenshots are captured after a delay, then
 * moved into a gallery folder on later GUI passes.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.IO;
using Vuforia;


    /// <summary>
    /// Must share a GameObject with a TrackableBehaviour, because Start registers this object as
    /// that tracker's handler and every counter branches on the tracker's name.
    /// </summary>
    public class FiveScript : MonoBehaviour, ITrackableEventHandler {


    /// <summary>
    /// Model shown for this card; the scale, position and rotation read from it in Start are put
    /// back on it each time the card is found.
    /// </summary>
    public GameObject Obj1;
    /// <summary>
    /// Texture of the snapshot button drawn at the top right in both GUI blocks.
    /// </summary>
    public Texture2D Snap;
    /// <summary>
    /// Labels of the five word buttons, drawn left to right in the bottom row in the order word1 to
    /// word5.
    /// </summary>
    public Texture2D word1, word2, word3, word4 ,word5;
    /// <summary>
    /// Texture of the replay button, which replays the family sound and counts a default-language
    /// press.
    /// </summary>
    public Texture2D lang;
    /// <summary>
    /// Default sound set; it plays when the dropdown value is 0 and also for any value other than
    /// 1.
    /// </summary>
    public AudioSource allobj1sound, wordsound1, wordsound2, wordsound3, wordsound4, wordsound5;
	/// <summary>
	/// Second sound set; a dropdown value of exactly 1 selects its word sounds when a word button
	/// is pressed.
	/// </summary>
	public AudioSource allobj1soundUS, wordsound1US, wordsound2US, wordsound3US, wordsound4US, wordsound5US;
    /// <summary>
    /// Stopped together with the other family sounds whenever a word or replay button is pressed
    /// and when tracking is lost.
    /// </summary>
    public AudioSource allobj1soundTelugu;
	public AudioSource allobj1soundHindi;
    /// <summary>
    /// Width of the replay button and the unit for placing word buttons; Update recomputes it as
    /// 19% of the screen width.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    /// <summary>
    /// Size of the snapshot button; also its distance from the top, plus 10 pixels.
    /// </summary>
    public float buttonwidth;
    public float buttonheight;
    /// <summary>
    /// Scale captured in Start and reapplied on every find, so scaling from the keypad lasts only
    /// until the card is found again.
    /// </summary>
    public Vector3 Objscale;
    /// <summary>
    /// Accent selector; Update mirrors its value into dropdownvalue and PlayerPrefs.
    /// </summary>
    public Dropdown dropdownindex;

    /// <summary>
    /// Tracker on this GameObject; its TrackableName is the key for every counter and part of each
    /// screenshot file name.
    /// </summary>
    private TrackableBehaviour mTracker;

    /// <summary>
    /// Set when the card is found and by EnableGUI; cleared on loss and when the snapshot button is
    /// pressed.
    /// </summary>
    private bool mObj1button ;
    private bool mObj2button ;
    /// <summary>
    /// Gates the first GUI block. It is set on loss once the card has been seen and by EnableGUI
    /// after a shot, and cleared by the snapshot button and by other card handlers when their own
    /// card is found.
    /// </summary>
    public bool mGUIbutton = false;
    /// <summary>
    /// Gates the second GUI block; true while this card is tracked, false after loss.
    /// </summary>
    public bool mGUIbutton1 = false;

    /// <summary>
    /// Set the first time the card is found; no line here sets it back to false, so every later
    /// loss takes the markerless branch.
    /// </summary>
    public bool gotpos;
    /// <summary>
    /// Incremented once per screenshot.
    /// </summary>
    private int Screen_Shot_Count;
    private int dropdownvalue;

     /// <summary>
     /// Marks a captured file waiting to be moved; OnGUI polls it and clears it once the move
     /// happens.
     /// </summary>
     private bool Shot_Taken;
     /// <summary>
     /// Name of the latest capture, shared by Screenshot and the move step in OnGUI.
     /// </summary>
     private string Screen_Shot_File_Name;
     /// <summary>
     /// Gallery destination set in Start; moved screenshots land here under their capture name.
     /// </summary>
     private string folder;
    private string savedvalue;

    /// <summary>
    /// Child rotation read in Start. Because the loop overwrites these on each child, they hold the
    /// last child's angles, which are then applied to every child on find.
    /// </summary>
    public float childrotx;
    public float childroty;
    public float childrotz;

    /// <summary>
    /// Per-card view counts, raised by counter1 each time the matching card is found; they live
    /// only in these fields.
    /// </summary>
    public int Card_Jag_Count;
    public int Card_Rag_Count;
    public int Card_FatCat_Count;
    public int Card_Glad_Count;
    public int Card_Be_Count;
    public int Card_Eall_Count;
    public int Card_Bin_Count;
    public int Card_Fin_Count;
    public int Card_Pin_Count;
    public int Card_Tin_Count;
    public int Card_Twin_Count;
    public int Card_INAll_Count;
    public int Card_Log_Count;
    public int Card_Frog_Count;
    public int Card_Cog_Count;
    public int Card_Hog_Count;
    public int Card_Jog_Count;
    public int Card_OGAll_Count;
    public int Card_Hen_Count;
    public int Card_Pen_Count;
    public int Card_When_Count;
    public int Card_Men_Count;
    public int Card_Ten_Count;
    public int Card_ENAll_Count;
    public int Card_Cot_Count;
    public int Card_Dot_Count;
    public int Card_Got_Count;
    public int Card_Pot_Count;
    public int Card_Hot_Count;
    public int Card_OTAll_Count;

    /// <summary>
    /// Per-card counts of replay presses, raised by defaultlangcounter.
    /// </summary>
    public int DefaultLang_Jag_Count;
    public int DefaultLang_Rag_Count;
    public int DefaultLang_FatCat_Count;
    public int DefaultLang_Glad_Count;
    public int DefaultLang_Be_Count;
    public int DefaultLang_Eall_Count;
    public int DefaultLang_Bin_Count;
    public int DefaultLang_Fin_Count;
    public int DefaultLang_Pin_Count;
    public int DefaultLang_Tin_Count;
    public int DefaultLang_Twin_Count;
    public int DefaultLang_INAll_Count;
    public int DefaultLang_Log_Count;
    public int DefaultLang_Frog_Count;
    public int DefaultLang_Hog_Count;
    public int DefaultLang_Jog_Count;
    public int DefaultLang_Cog_Count;
    public int DefaultLang_OGAll_Count;
    public int DefaultLang_Hen_Count;
    public int DefaultLang_Pen_Count;
    public int DefaultLang_When_Count;
    public int DefaultLang_Men_Count;
    public int DefaultLang_Ten_Count;
    public int DefaultLang_ENAll_Count;
    public int DefaultLang_Cot_Count;
    public int DefaultLang_Dot_Count;
    public int DefaultLang_Got_Count;
    public int DefaultLang_Pot_Count;
    public int DefaultLang_Hot_Count;
    public int DefaultLang_OTAll_Count;

    /// <summary>
    /// Per-card counts raised by locallangcounter.
    /// </summary>
    public int LocalLang_Jag_Count;
    public int LocalLang_Rag_Count;
    public int LocalLang_FatCat_Count;
    public int LocalLang_Glad_Count;
    public int LocalLang_Be_Count;
    public int LocalLang_Eall_Count;
    public int LocalLang_Bin_Count;
    public int LocalLang_Fin_Count;
    public int LocalLang_Pin_Count;
    public int LocalLang_Tin_Count;
    public int LocalLang_Twin_Count;
    public int LocalLang_INAll_Count;
    public int LocalLang_Log_Count;
    public int LocalLang_Frog_Count;
    public int LocalLang_Hog_Count;
    public int LocalLang_Jog_Count;
    public int LocalLang_Cog_Count;
    public int LocalLang_OGAll_Count;
    public int LocalLang_Hen_Count;
    public int LocalLang_Pen_Count;
    public int LocalLang_When_Count;
    public int LocalLang_Men_Count;
    public int LocalLang_Ten_Count;
    public int LocalLang_ENAll_Count;
    public int LocalLang_Cot_Count;
    public int LocalLang_Dot_Count;
    public int LocalLang_Got_Count;
    public int LocalLang_Pot_Count;
    public int LocalLang_Hot_Count;
    public int LocalLang_OTAll_Count;

    public string date;

    public string savetime;
    public string deviceid;
    public string device_name;
    public string device_OS;
    public string device_model;



    /// <summary>
    /// Tagged card handlers whose models are hidden when this card is found. They are filled once
    /// in Start, and FindGameObjectsWithTag returns only active objects, so objects inactive at
    /// that moment or created later are not in these arrays.
    /// </summary>
    public GameObject[] fourscript6, threescript6, fivescript6,sixscript6,allscript,allscript1;

    /// <summary>
    /// Local scale and position of Obj1 at Start, used to restore the model on the card after it
    /// was moved in front of the camera.
    /// </summary>
    public Vector3 ObjectScale;
    public Vector3 ObjectPosition;

    /// <summary>
    /// Local Euler angles of Obj1 at Start, written back through localEulerAngles on find.
    /// </summary>
    public float ObjectRotationX;
    public float ObjectRotationY;
    public float ObjectRotationZ;

    public float ObjectPositionX;
    public float ObjectPositionY;
    public float ObjectPositionZ;


     /// <summary>
     /// Local x scale of Obj1 at Start.
     /// </summary>
     public float originScale = 0;
        /// <summary>
        /// Step added or removed per keypad press, so a scale of 1 becomes 1.01 or 0.99.
        /// </summary>
        public float scaling = 0.01f; //Increase scale with keypad plus & minus keys




    // Use this for initialization
        void Start () {

        // Read before anything can change the model, so this is the card's authored scale.
        Objscale = Obj1.transform.localScale;

		// Without a TrackableBehaviour no status events arrive, and the model and buttons never
		// change from their scene state.
		mTracker = GetComponent<TrackableBehaviour>();			
		if (mTracker) {			
			mTracker.RegisterTrackableEventHandler(this);		
		}

       // Screenshots are first written by Unity elsewhere and moved here by OnGUI, so the folder
       // must exist before the first move.
       folder = "/mnt/sdcard/DCIM/ABCLearn/";
                if(!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
       
       
       // GetInt returns 0 when the key was never saved, so a first run starts on the first
       // dropdown option and the default sound set.
       dropdownindex.value = PlayerPrefs.GetInt("selectedvalue"); // set dropdown index value display when come back from dropdown scene
       originScale = Obj1.transform.localScale.x;

        ObjectScale = Obj1.transform.localScale;
        ObjectPosition = Obj1.transform.localPosition;

        ObjectRotationX = Obj1.transform.localEulerAngles.x;
        ObjectRotationY = Obj1.transform.localEulerAngles.y;
        ObjectRotationZ = Obj1.transform.localEulerAngles.z;

         // Each tag maps to one handler type, which OnTrackableStateChanged reads with
         // GetComponent; an object with the tag but without that component would throw there.
         fourscript6 = GameObject.FindGameObjectsWithTag("fourscript6");
         threescript6 = GameObject.FindGameObjectsWithTag("threescript6");
         fivescript6 = GameObject.FindGameObjectsWithTag("fivescript6");
         sixscript6 = GameObject.FindGameObjectsWithTag("sixscript6");
         allscript = GameObject.FindGameObjectsWithTag("allscript");
         allscript1 = GameObject.FindGameObjectsWithTag("allscript1");

        // The loop keeps overwriting the three fields, so only the last child's rotation is kept.
        foreach (Transform child in Obj1.transform)
        {
            childrotx = child.localEulerAngles.x;
            childroty = child.localEulerAngles.y;
            childrotz = child.localEulerAngles.z;
        }

        }
    // Update is called once per frame
    void Update () {
        
        // On a 1000 by 500 screen this gives a replay button of 190 by 80 and a snapshot button of
        // 160 by 80.
        spellphowidth = Screen.width * 0.19f;
         spellphoheight = Screen.height * 0.16f;

         buttonwidth = Screen.width * 0.16f;
         buttonheight = Screen.height * 0.16f;



        
        // Read every frame, so a change of accent applies to the next word button press.
        dropdownvalue = dropdownindex.value; //updating dropdown button value

        // Saved every frame, so Start can restore the choice when the scene loads again.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue); //updating dropdown button value which user selected 



           
    
    }

     /// <summary>
     /// Called by the tracker on each status change. Found statuses show and reset the model on the
     /// card, while other statuses hide this card's components and, after a first find, move the
     /// model in front of the camera.
     /// </summary>
     public void OnTrackableStateChanged( 

            TrackableBehaviour.Status previousStatus,

            TrackableBehaviour.Status newStatus){

             // These three statuses count as found and everything else counts as lost. A change
             // between two found statuses, such as DETECTED to TRACKED, runs this branch again,
             // which restarts the sound and counts another view.
             if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)

             {
                // Switches to the second GUI block; mGUIbutton is left as it was.
                mGUIbutton1 = true;
                mObj1button =true;

                                    
               

                Obj1.transform.localScale = Objscale;

                // The family sound from the default set plays on find whatever the dropdown holds.
                allobj1sound.Play();
                 // Re-enables the renderers, colliders, canvases and terrains under this target
                 // that OnTrackingLost turned off.
                 OnTrackingFound();
                counter1();

               // Hides the Canvas's MSG child. GameObject.Find locates only active objects, so a
               // missing or inactive Canvas leaves canvas null and throws here.
               GameObject canvas = GameObject.Find("Canvas");                  
            GameObject msg = canvas.transform.Find("MSG").gameObject;
           msg.SetActive(false);        



            // Turns off every tagged card's model and first GUI block so only one card shows. If
            // this object carries the fivescript6 tag, its own Obj1 is hidden as well, which is
            // why SetActive(true) follows below.
            foreach (GameObject obj in fourscript6)
                        {
                            obj.GetComponent<fourScript>().mGUIbutton = false;
                            obj.GetComponent<fourScript>().Obj1.SetActive(false);

                        }
                        foreach (GameObject obj in threescript6)
                        {
                            obj.GetComponent<ThreeScript>().mGUIbutton = false;
                            obj.GetComponent<ThreeScript>().Obj1.SetActive(false);

                        }
                        foreach (GameObject obj in fivescript6)
                        {
                            obj.GetComponent<FiveScript>().mGUIbutton = false;
                            obj.GetComponent<FiveScript>().Obj1.SetActive(false);

                        }
                        foreach (GameObject obj in sixscript6)
                        {
                            obj.GetComponent<SixScript>().mGUIbutton = false;
                            obj.GetComponent<SixScript>().Obj1.SetActive(false);

                        }
                        foreach (GameObject obj in allscript)
                        {
                            obj.GetComponent<AllScript>().mGUIbutton = false;
                            obj.GetComponent<AllScript>().GroupObj.SetActive(false);

                        }
                        foreach (GameObject obj in allscript1)
                        {
                            obj.GetComponent<AllScript1>().mGUIbutton = false;
                            obj.GetComponent<AllScript1>().GroupObj.SetActive(false);


                        }
                    



                // From here on, a loss leaves the model floating in front of the camera instead of
                // only hiding it.
                gotpos = true;


                Obj1.transform.localScale = Objscale;


                // Undoes the LookAt applied in the lost branch.
                Obj1.transform.localEulerAngles = new Vector3(ObjectRotationX,
                                                     ObjectRotationY,
                                                     ObjectRotationZ);


                // Puts the model back on the card, replacing the camera-space position set on
                // loss.
                Obj1.transform.localPosition = ObjectPosition;
                // Must come after the tagged loops, which may have just deactivated this same
                // model.
                Obj1.SetActive(true);



                foreach (Transform child in Obj1.transform)
                {


                    // Reapplies the rotation read in Start, undoing the zeroing done on loss.
                    child.localEulerAngles = new Vector3(childrotx, childroty, childrotz);

                }



            }
         else
        {
                // Disables this target's child components; the GameObjects themselves stay active.
                OnTrackingLost();

                mObj1button = false;
                mObj2button = false;
           
                // Taken only after the card has been found at least once, so an initial NO_POSE
                // status does not move anything.
                if(gotpos == true)
                {
               

                    

                    foreach (Transform child in Obj1.transform)
                    {


                        // Zeroes the world rotation of each child, so the LookAt below alone
                        // decides how the model faces the camera.
                        child.eulerAngles = Vector3.zero;


                    }



                    // Swaps to the first GUI block so the buttons stay on screen without the card.
                    mGUIbutton = true;      
                    mGUIbutton1 = false;
                    // Places the model at the horizontal centre, a quarter of the way up the
                    // screen, 25 units past the near plane. On a 1080 by 1920 screen that is
                    // screen point (540, 480), converted to a world point and written as the
                    // world position.
                    Obj1.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2,
                                                                                       Screen.height / 4,
                                                                                       Camera.main.nearClipPlane + 25f)); //added for replace on marker and marker less :)

                    // Turns the model to face the camera, using the camera's up so it stays
                    // upright on screen.
                    Obj1.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);  //added for replace on marker and marker less :)
                }
                else
                {
                    // The card was never found, so the buttons of the second block are simply
                    // hidden.
                    mGUIbutton1 = false;
                }




             mObj2button = false; 


            // Silences everything that may still be playing so no sound continues after the card
            // leaves view.
            allobj1sound.Stop();

            wordsound1.Stop();
            wordsound2.Stop();
            wordsound3.Stop();
            wordsound4.Stop();
            wordsound5.Stop();

            allobj1soundUS.Stop();

            wordsound1US.Stop();
            wordsound2US.Stop();
            wordsound3US.Stop();
            wordsound4US.Stop();
            wordsound5US.Stop();


            allobj1soundTelugu.Stop();
			allobj1soundHindi.Stop();






            }
            
    }

     /// <summary>
     /// Passing true makes GetComponentsInChildren also return components on inactive children and
     /// on this object itself, so the whole card's content is enabled at once.
     /// </summary>
     private void OnTrackingFound() {

       

			 Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
			 Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
             Terrain[] terrainComponents = GetComponentsInChildren<Terrain>(true);
             Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);

            // Enable rendering:
            foreach (Terrain component in terrainComponents) {
                component.enabled = true;
            }

            foreach (Canvas component in canvasComponents) {
                component.enabled = true;
            }

            foreach (Renderer component in rendererComponents) {
                component.enabled = true;
            }

            // Enable colliders:
            foreach (Collider component in colliderComponents) {
                component.enabled = true;
            }

            Debug.Log("Trackable " + mTracker.TrackableName + " found");

    }
    
    /// <summary>
    /// Disables the same four component kinds that OnTrackingFound enables, again including
    /// inactive children.
    /// </summary>
    private void OnTrackingLost() {
        
        

			 Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
			 Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
             Terrain[] terrainComponents = GetComponentsInChildren<Terrain>(true);
             Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);
       
            // Disable rendering:
            foreach (Terrain component in terrainComponents) {
                component.enabled = false;
            }
            foreach (Canvas component in canvasComponents) {
                component.enabled = false;
            }

            foreach (Renderer component in rendererComponents) {
                component.enabled = false;
            }

            // Disable colliders:
            foreach (Collider component in colliderComponents) {
                component.enabled = false;
            }

            Debug.Log("Trackable " + mTracker.TrackableName + " lost");

    }


     /// <summary>
     /// Runs through Invoke half a second after the snapshot press, once the first GUI block is
     /// hidden, so the capture may show the scene without those buttons.
     /// </summary>
     void Screenshot()
 {

      Screen_Shot_Count++;
      // The name holds the card name and a local time to the second with a 12-hour hour, so two
      // shots within the same second get the same name.
      Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
      // Called with a bare file name; the move step in OnGUI expects the file under
      // Application.persistentDataPath.
      Application.CaptureScreenshot(Screen_Shot_File_Name);
 
     // Plays a shutter sound from the scene object named camsound, which must be active for
     // GameObject.Find to return it.
     GameObject camsound = GameObject.Find("camsound");  
     camsound.GetComponent<AudioSource>().Play();

      // Tells OnGUI to start polling for the written file.
      Shot_Taken = true;
      // The buttons come back half a second after capture starts; the guard prevents queuing a
      // second restore.
      if (!IsInvoking("EnableGUI"))
      Invoke("EnableGUI", 0.5f);

 }

 /// <summary>
 /// Restores the first GUI block and the flag cleared by the snapshot press.
 /// </summary>
 void EnableGUI()
 {
     mGUIbutton = true;
         mObj1button =true;
     
 }




    /// <summary>
    /// Two nearly identical blocks draw the same buttons: the first while the model floats after
    /// loss or after a shot, and the second while the card is tracked. If both flags are true, both
    /// sets are drawn in the same places.
    /// </summary>
    private void OnGUI()
    {

        if (mGUIbutton){
        // A clear background leaves only each button's texture visible.
        GUI.backgroundColor = Color.clear;


        // Right-aligned at the top, buttonheight plus 10 pixels down; with a height of 80 the
        // button spans y 90 to 170.
        if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
        {
                     // The guard stops repeated taps within half a second from queuing several
                     // captures.
                     if (!IsInvoking("Screenshot"))
                         Invoke("Screenshot", 0.5f);

                  
                     // Hides this block so the delayed capture happens without these buttons.
                     mGUIbutton = false;
                     mObj1button = false;
                     mObj2button = false;
        }


       // The capture is written some time after the call, so this check repeats on each GUI event
       // until the file exists. The flag is cleared only after a successful move.
       if (Shot_Taken)
       {
           string frompath = System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
           string topath = folder + Screen_Shot_File_Name;
  
           // Moving only an existing file avoids throwing while the capture is still being
           // written.
           if(System.IO.File.Exists(frompath))
           {
               System.IO.File.Move(frompath, topath);
               Shot_Taken = false;
           }
       }




	   // Return key or replay button. When Return is down, the || short-circuits, so the button is
	   // not drawn for that event. With a 500 pixel height and a spellphoheight of 80, the
	   // button's top is at 500 minus 152, which is 348.
	   if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight), lang)) // Also Enter Key
             {
                    // Counts the replay for this card before restarting the default family sound.
                    defaultlangcounter();
                    allobj1sound.Play();

                    allobj1soundUS.Stop();
                    allobj1soundTelugu.Stop();

                    allobj1soundHindi.Stop();

            }


                	// Word buttons sit at a left edge of screen width minus spellphowidth times
                	// 4.8, 4, 3.2, 2.4 and 1.6. On a 1000 pixel width that is 88, 240, 392, 544
                	// and 696, each 150 wide and 2 pixels apart, with the top at 88.8% of the
                	// screen height.
                	if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.8f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word1 ))
                     {

                    // Every sound of the card is stopped first so only the tapped word is heard.
                    allobj1sound.Stop();

                    wordsound1.Stop();
                    wordsound2.Stop();
                    wordsound3.Stop();
                    wordsound4.Stop();
                    wordsound5.Stop();

                     allobj1soundUS.Stop();

                    wordsound1US.Stop();
                    wordsound2US.Stop();
                    wordsound3US.Stop();
                    wordsound4US.Stop();
                    wordsound5US.Stop();


                    allobj1soundTelugu.Stop();
					allobj1soundHindi.Stop();

                        // Value 1 picks the second set, while 0 and any other value fall back to
                        // the default set.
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
                     if (GUI.Button(new Rect(Screen.width - spellphowidth * 4f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word2 ))
                     {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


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
                 if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.2f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word3 ))
                    {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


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
                    
                     if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.4f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word4 ))
                     {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


                        allobj1soundTelugu.Stop();
						allobj1soundHindi.Stop();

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

                      if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.6f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word5 ))
                        {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


                        allobj1soundTelugu.Stop();
						allobj1soundHindi.Stop();




                        // Same choice as the other word buttons, for the fifth word.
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




        // Keypad plus grows the model by scaling on each axis, for example from 1 to 1.01. Minus
        // below shrinks it by the same step, and nothing clamps the result.
        if (Input.GetKeyDown(KeyCode.KeypadPlus))
        {

            Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);

        }


        if (Input.GetKeyDown(KeyCode.KeypadMinus))
        {

            Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);

        }





        
        }

        // Same buttons as the first block, drawn while the card is tracked.
        if (mGUIbutton1){
        GUI.backgroundColor = Color.clear;


        // Pressing snapshot here also clears mGUIbutton, and EnableGUI later sets it, so after a
        // shot the first block's flag is on while the card is still tracked.
        if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight + 10, buttonwidth, buttonheight), Snap))
        {
                     if (!IsInvoking("Screenshot"))
                         Invoke("Screenshot", 0.5f);

                  
                     mGUIbutton1 = false;
                     mObj1button = false;
                     mObj2button = false;
        }


       // Same polling move as in the first block, so a pending capture is moved whichever block is
       // drawn.
       if (Shot_Taken)
       {
           string frompath = System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
           string topath = folder + Screen_Shot_File_Name;
  
           if(System.IO.File.Exists(frompath))
           {
               System.IO.File.Move(frompath, topath);
               Shot_Taken = false;
           }
       }



	   // Same replay handling as the first block: count, then restart the default family sound.
	   if (Input.GetKeyDown(KeyCode.Return) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight), lang)) // Also Enter Key
             {
                        defaultlangcounter();

                         allobj1sound.Play();

                        allobj1soundUS.Stop();
                        allobj1soundTelugu.Stop();

                         allobj1soundHindi.Stop();

            }


                	// Same five word buttons and positions as in the first block.
                	if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.8f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word1 ))
                    {
                    allobj1sound.Stop();

                     wordsound1.Stop();
                    wordsound2.Stop();
                    wordsound3.Stop();
                    wordsound4.Stop();
                    wordsound5.Stop();

                     allobj1soundUS.Stop();

                    wordsound1US.Stop();
                    wordsound2US.Stop();
                    wordsound3US.Stop();
                    wordsound4US.Stop();
                    wordsound5US.Stop();


                    allobj1soundTelugu.Stop();
					allobj1soundHindi.Stop();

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
                    if (GUI.Button(new Rect(Screen.width - spellphowidth * 4f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word2 ))
                     {
                        allobj1sound.Stop();

                         wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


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
                    if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.2f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word3 ))
                     {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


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
                      if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.4f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word4 ))
                     {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


                        allobj1soundTelugu.Stop();
						allobj1soundHindi.Stop();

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
                    if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.6f, Screen.height - spellphoheight * 0.7f, Screen.width * 0.15f, Screen.height * 0.11f), word5 ))
                     {
                        allobj1sound.Stop();

                        wordsound1.Stop();
                        wordsound2.Stop();
                        wordsound3.Stop();
                        wordsound4.Stop();
                        wordsound5.Stop();

                         allobj1soundUS.Stop();

                        wordsound1US.Stop();
                        wordsound2US.Stop();
                        wordsound3US.Stop();
                        wordsound4US.Stop();
                        wordsound5US.Stop();


                        allobj1soundTelugu.Stop();
						allobj1soundHindi.Stop();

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



        // Keypad scaling stays available while the card is tracked.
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
    /// Adds one to the replay counter of the card named by the tracker and logs it. Names are
    /// compared case-sensitively and exactly as written, so "rag" raises DefaultLang_Rag_Count, and
    /// a name matching no branch changes nothing.
    /// </summary>
    public void defaultlangcounter()
    {
        
        if(mTracker.TrackableName == "rag"){

            DefaultLang_Rag_Count = DefaultLang_Rag_Count + 1;
            print("DefaultLang_Rag_Count:" + DefaultLang_Rag_Count);

        }
        else if(mTracker.TrackableName == "fatcat"){

            DefaultLang_FatCat_Count = DefaultLang_FatCat_Count + 1;
            print("DefaultLang_FatCat_Count:" + DefaultLang_FatCat_Count);

        }
        else if(mTracker.TrackableName == "glad"){

            DefaultLang_Glad_Count = DefaultLang_Glad_Count + 1;
            print("DefaultLang_Glad_Count:" + DefaultLang_Glad_Count);

        }
        else if(mTracker.TrackableName == "jag"){

            DefaultLang_Jag_Count = DefaultLang_Jag_Count + 1;
            print("DefaultLang_Jag_Count:" + DefaultLang_Jag_Count);

        }
        else if(mTracker.TrackableName == "be"){

            DefaultLang_Be_Count = DefaultLang_Be_Count + 1;
            print("DefaultLang_Be_Count:" + DefaultLang_Be_Count);

        }
        else if(mTracker.TrackableName == "eall"){

            DefaultLang_Eall_Count = DefaultLang_Eall_Count + 1;
            print("DefaultLang_Eall_Count:" + DefaultLang_Eall_Count);

        }
        else if(mTracker.TrackableName == "Dustbin"){

            DefaultLang_Bin_Count = DefaultLang_Bin_Count + 1;
            print("DefaultLang_Bin_Count:" + DefaultLang_Bin_Count);

        }
        else if(mTracker.TrackableName == "Fin"){

            DefaultLang_Fin_Count = DefaultLang_Fin_Count + 1;
            print("DefaultLang_Fin_Count:" + DefaultLang_Fin_Count);

        }
        else if(mTracker.TrackableName == "Pin"){

            DefaultLang_Pin_Count = DefaultLang_Pin_Count + 1;
            print("DefaultLang_Pin_Count:" + DefaultLang_Pin_Count);

        }
        else if(mTracker.TrackableName == "Tin"){

            DefaultLang_Tin_Count = DefaultLang_Tin_Count + 1;
            print("DefaultLang_Tin_Count:" + DefaultLang_Tin_Count);

        }
        else if(mTracker.TrackableName == "Twins"){

            DefaultLang_Twin_Count = DefaultLang_Twin_Count + 1;
            print("DefaultLang_Twin_Count:" + DefaultLang_Twin_Count);

        }
        else if(mTracker.TrackableName == "allin"){

            DefaultLang_INAll_Count = DefaultLang_INAll_Count + 1;
            print("DefaultLang_INAll_Count:" + DefaultLang_INAll_Count);

        }
        else if(mTracker.TrackableName == "log"){

            DefaultLang_Log_Count = DefaultLang_Log_Count + 1;
            print("DefaultLang_Log_Count:" + DefaultLang_Log_Count);

        }
        else if(mTracker.TrackableName == "frog"){

            DefaultLang_Frog_Count = DefaultLang_Frog_Count + 1;
            print("DefaultLang_Frog_Count:" + DefaultLang_Frog_Count);

        }
        else if(mTracker.TrackableName == "hog"){

            DefaultLang_Hog_Count = DefaultLang_Hog_Count + 1;
            print("DefaultLang_Hog_Count:" + DefaultLang_Hog_Count);

        }
        else if(mTracker.TrackableName == "jog"){

            DefaultLang_Jog_Count = DefaultLang_Jog_Count + 1;
            print("DefaultLang_Jog_Count:" + DefaultLang_Jog_Count);

        }
        else if(mTracker.TrackableName == "cog"){

            DefaultLang_Cog_Count = DefaultLang_Cog_Count + 1;
            print("DefaultLang_Cog_Count:" + DefaultLang_Cog_Count);

        }
        else if(mTracker.TrackableName == "ogall"){

            DefaultLang_OGAll_Count = DefaultLang_OGAll_Count + 1;
            print("DefaultLang_OGAll_Count:" + DefaultLang_OGAll_Count);

        }
        else if(mTracker.TrackableName == "hen"){

            DefaultLang_Hen_Count = DefaultLang_Hen_Count + 1;
            print("DefaultLang_Hen_Count:" + DefaultLang_Hen_Count);

        }
        else if(mTracker.TrackableName == "pen"){

            DefaultLang_Pen_Count = DefaultLang_Pen_Count + 1;
            print("DefaultLang_Pen_Count:" + DefaultLang_Pen_Count);

        }
        else if(mTracker.TrackableName == "when"){

            DefaultLang_When_Count = DefaultLang_When_Count + 1;
            print("DefaultLang_When_Count:" + DefaultLang_When_Count);

        }
        else if(mTracker.TrackableName == "men"){

            DefaultLang_Men_Count = DefaultLang_Men_Count + 1;
            print("DefaultLang_Men_Count:" + DefaultLang_Men_Count);

        }
        else if(mTracker.TrackableName == "ten"){

            DefaultLang_Ten_Count = DefaultLang_Ten_Count + 1;
            print("DefaultLang_Ten_Count:" + DefaultLang_Ten_Count);

        }
        else if(mTracker.TrackableName == "enall"){

            DefaultLang_ENAll_Count = DefaultLang_ENAll_Count + 1;
            print("DefaultLang_ENAll_Count:" + DefaultLang_ENAll_Count);

        }
        else if(mTracker.TrackableName == "cot"){

            DefaultLang_Cot_Count = DefaultLang_Cot_Count + 1;
            print("DefaultLang_Cot_Count:" + DefaultLang_Cot_Count);

        }
        else if(mTracker.TrackableName == "dot"){

            DefaultLang_Dot_Count = DefaultLang_Dot_Count + 1;
            print("DefaultLang_Dot_Count:" + DefaultLang_Dot_Count);

        }
        else if(mTracker.TrackableName == "got"){

            DefaultLang_Got_Count = DefaultLang_Got_Count + 1;
            print("DefaultLang_Got_Count:" + DefaultLang_Got_Count);

        }
        else if(mTracker.TrackableName == "pot"){

            DefaultLang_Pot_Count = DefaultLang_Pot_Count + 1;
            print("DefaultLang_Pot_Count:" + DefaultLang_Pot_Count);

        }
        else if(mTracker.TrackableName == "hot"){

            DefaultLang_Hot_Count = DefaultLang_Hot_Count + 1;
            print("DefaultLang_Hot_Count:" + DefaultLang_Hot_Count);

        }
        else if(mTracker.TrackableName == "otall"){

            DefaultLang_OTAll_Count = DefaultLang_OTAll_Count + 1;
            print("DefaultLang_OTAll_Count:" + DefaultLang_OTAll_Count);

        }



    }



     /// <summary>
     /// Same name-to-counter mapping as defaultlangcounter, but it raises the LocalLang fields;
     /// each branch compares the exact string written in it.
     /// </summary>
     public void locallangcounter()
    {
        if(mTracker.TrackableName == "rag"){

            LocalLang_Rag_Count = LocalLang_Rag_Count + 1;
             print("LocalLang_Rag_Count:" + LocalLang_Rag_Count);

        }
        else if(mTracker.TrackableName == "fatcat"){

            LocalLang_FatCat_Count = LocalLang_FatCat_Count + 1;
             print("LocalLang_FatCat_Count:" + LocalLang_FatCat_Count);

        }
        else if(mTracker.TrackableName == "glad"){

            LocalLang_Glad_Count = LocalLang_Glad_Count + 1;
             print("LocalLang_Glad_Count:" + LocalLang_Glad_Count);

        }
        else if(mTracker.TrackableName == "jag"){

            LocalLang_Jag_Count = LocalLang_Jag_Count + 1;
             print("LocalLang_Jag_Count:" + LocalLang_Jag_Count);

        }
        else if(mTracker.TrackableName == "be"){

            LocalLang_Be_Count = LocalLang_Be_Count + 1;
             print("LocalLang_Be_Count:" + LocalLang_Be_Count);

        }
        else if(mTracker.TrackableName == "eall"){

            LocalLang_Eall_Count = LocalLang_Eall_Count + 1;
             print("LocalLang_Eall_Count:" + LocalLang_Eall_Count);

        }
        else if(mTracker.TrackableName == "Dustbin"){

            LocalLang_Bin_Count = LocalLang_Bin_Count + 1;
             print("LocalLang_Bin_Count:" + LocalLang_Bin_Count);

        }
        else if(mTracker.TrackableName == "Fin"){

            LocalLang_Fin_Count = LocalLang_Fin_Count + 1;
             print("LocalLang_Fin_Count:" + LocalLang_Fin_Count);

        }
        else if(mTracker.TrackableName == "Pin"){

            LocalLang_Pin_Count = LocalLang_Pin_Count + 1;
             print("LocalLang_Pin_Count:" + LocalLang_Pin_Count);

        }
        else if(mTracker.TrackableName == "Tin"){

            LocalLang_Tin_Count = LocalLang_Tin_Count + 1;
             print("LocalLang_Tin_Count:" + LocalLang_Tin_Count);

        }
        else if(mTracker.TrackableName == "Twins"){

            LocalLang_Twin_Count = LocalLang_Twin_Count + 1;
             print("LocalLang_Twin_Count:" + LocalLang_Twin_Count);

        }
        else if(mTracker.TrackableName == "Allin"){

            LocalLang_INAll_Count = LocalLang_INAll_Count + 1;
             print("LocalLang_INAll_Count:" + LocalLang_INAll_Count);

        }
        else if(mTracker.TrackableName == "log"){

            LocalLang_Log_Count = LocalLang_Log_Count + 1;
             print("LocalLang_Log_Count:" + LocalLang_Log_Count);

        }
        else if(mTracker.TrackableName == "frog"){

            LocalLang_Frog_Count = LocalLang_Frog_Count + 1;
             print("LocalLang_Frog_Count:" + LocalLang_Frog_Count);

        }
        else if(mTracker.TrackableName == "hog"){

            LocalLang_Hog_Count = LocalLang_Hog_Count + 1;
             print("LocalLang_Hog_Count:" + LocalLang_Hog_Count);

        }
        else if(mTracker.TrackableName == "jog"){

            LocalLang_Jog_Count = LocalLang_Jog_Count + 1;
             print("LocalLang_Jog_Count:" + LocalLang_Jog_Count);

        }
        else if(mTracker.TrackableName == "cog"){

            LocalLang_Cog_Count = LocalLang_Cog_Count + 1;
             print("LocalLang_Cog_Count:" + LocalLang_Cog_Count);

        }
        else if(mTracker.TrackableName == "ogall"){

            LocalLang_OGAll_Count = LocalLang_OGAll_Count + 1;
             print("LocalLang_OGAll_Count:" + LocalLang_OGAll_Count);

        }
        else if(mTracker.TrackableName == "hen"){

            LocalLang_Hen_Count = LocalLang_Hen_Count + 1;
             print("LocalLang_Hen_Count:" + LocalLang_Hen_Count);

        }
        else if(mTracker.TrackableName == "pen"){

            LocalLang_Pen_Count = LocalLang_Pen_Count + 1;
             print("LocalLang_Pen_Count:" + LocalLang_Pen_Count);

        }
        else if(mTracker.TrackableName == "when"){

            LocalLang_When_Count = LocalLang_When_Count + 1;
             print("LocalLang_When_Count:" + LocalLang_When_Count);

        }
        else if(mTracker.TrackableName == "men"){

            LocalLang_Men_Count = LocalLang_Men_Count + 1;
             print("LocalLang_Men_Count:" + LocalLang_Men_Count);

        }
        else if(mTracker.TrackableName == "ten"){

            LocalLang_Ten_Count = LocalLang_Ten_Count + 1;
             print("LocalLang_Ten_Count:" + LocalLang_Ten_Count);

        }
        else if(mTracker.TrackableName == "enall"){

            LocalLang_ENAll_Count = LocalLang_ENAll_Count + 1;
             print("LocalLang_ENAll_Count:" + LocalLang_ENAll_Count);

        }
        else if(mTracker.TrackableName == "cot"){

            LocalLang_Cot_Count = LocalLang_Cot_Count + 1;
             print("LocalLang_Cot_Count:" + LocalLang_Cot_Count);

        }
        else if(mTracker.TrackableName == "dot"){

            LocalLang_Dot_Count = LocalLang_Dot_Count + 1;
             print("LocalLang_Dot_Count:" + LocalLang_Dot_Count);

        }
        else if(mTracker.TrackableName == "got"){

            LocalLang_Got_Count = LocalLang_Got_Count + 1;
             print("LocalLang_Got_Count:" + LocalLang_Got_Count);

        }
        else if(mTracker.TrackableName == "pot"){

            LocalLang_Pot_Count = LocalLang_Pot_Count + 1;
             print("LocalLang_Pot_Count:" + LocalLang_Pot_Count);

        }
        else if(mTracker.TrackableName == "hot"){

            LocalLang_Hot_Count = LocalLang_Hot_Count + 1;
             print("LocalLang_Hot_Count:" + LocalLang_Hot_Count);

        }
        else if(mTracker.TrackableName == "otall"){

            LocalLang_OTAll_Count = LocalLang_OTAll_Count + 1;
             print("LocalLang_OTAll_Count:" + LocalLang_OTAll_Count);

        }



    }




    /// <summary>
    /// Called on every find. It raises the Card count matching the tracker's name by an exact,
    /// case-sensitive string match and logs the new total. For example, finding "hen" twice leaves
    /// Card_Hen_Count at 2, and unknown names are ignored.
    /// </summary>
    public void counter1()
    {


        if(mTracker.TrackableName == "rag"){

            Card_Rag_Count = Card_Rag_Count + 1;
            print("Card_Rag_Count:" + Card_Rag_Count);

        }
        else if(mTracker.TrackableName == "fatcat"){

            Card_FatCat_Count = Card_FatCat_Count + 1;
            print("Card_FatCat_Count:" + Card_FatCat_Count);

        }
        else if(mTracker.TrackableName == "glad"){

            Card_Glad_Count = Card_Glad_Count + 1;
            print("Card_Glad_Count:" + Card_Glad_Count);

        }
        else if(mTracker.TrackableName == "jag"){

            Card_Jag_Count = Card_Jag_Count + 1;
            print("Card_Jag_Count:" + Card_Jag_Count);

        }
        else if(mTracker.TrackableName == "be"){

            Card_Be_Count = Card_Be_Count + 1;
            print("Card_Be_Count:" + Card_Be_Count);

        }
        else if(mTracker.TrackableName == "eall"){

            Card_Eall_Count = Card_Eall_Count + 1;
            print("Card_Eall_Count:" + Card_Eall_Count);

        }
        else if(mTracker.TrackableName == "Dustbin"){

            Card_Bin_Count = Card_Bin_Count + 1;
            print("Card_Bin_Count:" + Card_Bin_Count);

        }
        else if(mTracker.TrackableName == "Fin"){

            Card_Fin_Count = Card_Fin_Count + 1;
            print("Card_Fin_Count:" + Card_Fin_Count);

        }
        else if(mTracker.TrackableName == "Pin"){

            Card_Pin_Count = Card_Pin_Count + 1;
            print("Card_Pin_Count:" + Card_Pin_Count);

        }
        else if(mTracker.TrackableName == "Tin"){

            Card_Tin_Count = Card_Tin_Count + 1;
            print("Card_Tin_Count:" + Card_Tin_Count);

        }
        else if(mTracker.TrackableName == "Twins"){

            Card_Twin_Count = Card_Twin_Count + 1;
            print("Card_Twin_Count:" + Card_Twin_Count);

        }
        else if(mTracker.TrackableName == "Allin"){

            Card_INAll_Count = Card_INAll_Count + 1;
            print("Card_INAll_Count:" + Card_INAll_Count);

        }
        else if(mTracker.TrackableName == "log"){

            Card_Log_Count = Card_Log_Count + 1;
            print("Card_Log_Count:" + Card_Log_Count);

        }
        else if(mTracker.TrackableName == "frog"){

            Card_Frog_Count = Card_Frog_Count + 1;
            print("Card_Frog_Count:" + Card_Frog_Count);

        }
        else if(mTracker.TrackableName == "hog"){

            Card_Hog_Count = Card_Hog_Count + 1;
            print("Card_Hog_Count:" + Card_Hog_Count);

        }
        else if(mTracker.TrackableName == "jog"){

            Card_Jog_Count = Card_Jog_Count + 1;
            print("Card_Jog_Count:" + Card_Jog_Count);

        }
        else if(mTracker.TrackableName == "cog"){

            Card_Cog_Count = Card_Cog_Count + 1;
            print("Card_Cog_Count:" + Card_Cog_Count);

        }
        else if(mTracker.TrackableName == "ogall"){

            Card_OGAll_Count = Card_OGAll_Count + 1;
            print("Card_OGAll_Count:" + Card_OGAll_Count);

        }
        else if(mTracker.TrackableName == "hen"){

            Card_Hen_Count = Card_Hen_Count + 1;
            print("Card_Hen_Count:" + Card_Hen_Count);

        }
        else if(mTracker.TrackableName == "pen"){

            Card_Pen_Count = Card_Pen_Count + 1;
            print("Card_Pen_Count:" + Card_Pen_Count);

        }
        else if(mTracker.TrackableName == "when"){

            Card_When_Count = Card_When_Count + 1;
            print("Card_When_Count:" + Card_When_Count);

        }
        else if(mTracker.TrackableName == "men"){

            Card_Men_Count = Card_Men_Count + 1;
            print("Card_Men_Count:" + Card_Men_Count);

        }
        else if(mTracker.TrackableName == "ten"){

            Card_Ten_Count = Card_Ten_Count + 1;
            print("Card_Ten_Count:" + Card_Ten_Count);

        }
        else if(mTracker.TrackableName == "enall"){

            Card_ENAll_Count = Card_ENAll_Count + 1;
            print("Card_ENAll_Count:" + Card_ENAll_Count);

        }
        else if(mTracker.TrackableName == "cot"){

            Card_Cot_Count = Card_Cot_Count + 1;
            print("Card_Cot_Count:" + Card_Cot_Count);

        }
        else if(mTracker.TrackableName == "dot"){

            Card_Dot_Count = Card_Dot_Count + 1;
            print("Card_Dot_Count:" + Card_Dot_Count);

        }
        else if(mTracker.TrackableName == "got"){

            Card_Got_Count = Card_Got_Count + 1;
            print("Card_Got_Count:" + Card_Got_Count);

        }
        else if(mTracker.TrackableName == "pot"){

            Card_Pot_Count = Card_Pot_Count + 1;
            print("Card_Pot_Count:" + Card_Pot_Count);

        }
        else if(mTracker.TrackableName == "hot"){

            Card_Hot_Count = Card_Hot_Count + 1;
            print("Card_Hot_Count:" + Card_Hot_Count);

        }
        else if(mTracker.TrackableName == "otall"){

            Card_OTAll_Count = Card_OTAll_Count + 1;
            print("Card_OTAll_Count:" + Card_OTAll_Count);

        }





    }

}
