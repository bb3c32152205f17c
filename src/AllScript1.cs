/*
 * Drives one augmented-reality image target, reacting to its tracking state and drawing an
 * on-screen control layer for five word objects. When the target is detected, it restores the
 * group's saved scale, rotation and position. It also hides the content of the other card handlers
 * found by tag, shows the first word object and counts the detection under the target's name. When
 * tracking is lost after a detection, it swaps to a second button set and turns the group to face
 * the camera. OnGUI draws a snapshot button, five word buttons and keypad scaling under either
 * flag. A capture is requested with a delay, then moved into a fixed folder on a later GUI pass.
 */
using UnityEngine;
using System;
using System.IO;
using Vuforia;
using UnityEngine.UI;

/// <summary>
/// Receives Vuforia status callbacks only if Start finds a TrackableBehaviour on the same
/// GameObject and registers with it.
/// </summary>
public class AllScript1 : MonoBehaviour, ITrackableEventHandler
{
	/// <summary>
	/// Parent of the five word objects. Its local scale, rotation and position are captured once in
	/// Start and written back on every detection.
	/// </summary>
	public GameObject GroupObj;
	/// <summary>
	/// At most one of obj1 to obj5 is left active by a detection or a word button, which activates
	/// one and deactivates the other four.
	/// </summary>
	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;
	public GameObject obj4;
	public GameObject obj5;
	
	public Texture2D Snap;
	public Texture2D word1;
    public Texture2D word2;
    public Texture2D word3;
    public Texture2D word4;
    public Texture2D word5;
    public Texture2D lang;

  	/// <summary>
  	/// The standard sound for each word. It plays when the dropdown value is 0, or any value other
  	/// than 1.
  	/// </summary>
  	public AudioSource wordsound1;
    public AudioSource wordsound2;
    public AudioSource wordsound3;
    public AudioSource wordsound4;
    public AudioSource wordsound5;

    /// <summary>
    /// The alternative sound for each word, played only when the dropdown value is exactly 1.
    /// </summary>
    public AudioSource wordsound1US;
    public AudioSource wordsound2US;
    public AudioSource wordsound3US;
    public AudioSource wordsound4US;
    public AudioSource wordsound5US;

    /// <summary>
    /// Recomputed every Update from the screen size. On a 1920x1080 screen, spellphowidth is 364.8
    /// and spellphoheight is 172.8.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;
    /// <summary>
    /// On a 1920x1080 screen, buttonwidth is 307.2 and buttonheight is 172.8. These are used for
    /// the snapshot button rectangle.
    /// </summary>
    public float buttonwidth;
    public float buttonheight;
    public Dropdown  dropdownindex;

	/// <summary>
	/// Its TrackableName selects which counters increment and is embedded in every screenshot file
	/// name.
	/// </summary>
	private TrackableBehaviour mTracker;
	
	/// <summary>
	/// Gates the first GUI button set. Tracking loss after a detection sets it, and so does
	/// EnableGUI. The snapshot button clears it, as does a detection on any handler tagged
	/// allscript1.
	/// </summary>
	public bool mGUIbutton=false;

	/// <summary>
	/// Set true on detection and by EnableGUI, and false on tracking loss and when a snapshot is
	/// requested.
	/// </summary>
	public bool mObj1button=false;
	public bool mObj2button=false;


	/// <summary>
	/// Incremented once per Screenshot call.
	/// </summary>
	private int Screen_Shot_Count;
	/// <summary>
	/// Copied from the dropdown every Update. The word buttons read it to pick between the two
	/// sound sets.
	/// </summary>
	private int dropdownvalue;
	/// <summary>
	/// Amount added to each scale axis per keypad press. At the default 0.01, a scale of (1,1,1)
	/// becomes (1.01,1.01,1.01).
	/// </summary>
	public float scaling=.01f;
	/// <summary>
	/// Start scale of GroupObj, re-applied twice on each detection. This discards any keypad
	/// scaling done while tracking was lost.
	/// </summary>
	public Vector3 Objscale;

	/// <summary>
	/// Set when a capture is requested. It is cleared only after the captured file is found and
	/// moved, so the move check repeats on every GUI pass until then.
	/// </summary>
	bool Shot_Taken = false;
	
	/// <summary>
	/// Name of the most recent capture. A newer request overwrites it, even if the earlier file has
	/// not been moved yet.
	/// </summary>
	string Screen_Shot_File_Name;

	 /// <summary>
	 /// Destination folder for captured images. It ends in a slash, so file names are appended by
	 /// plain concatenation.
	 /// </summary>
	 string  folder;

	 /// <summary>
	 /// Detection counts, one field per recognised target name. They live only in this instance's
	 /// fields, and nothing here persists them.
	 /// </summary>
	 public int Card_ATAll_Count;
	 public int Card_ENAll_Count;
	 public int Card_INAll_Count;
	 public int Card_OGAll_Count;
	 public int Card_OTAll_Count;

	 /// <summary>
	 /// Per-word button press counts, split by the same target names as the card counts.
	 /// </summary>
	 public int Word1_ATAll_Count;
	 public int Word1_ENAll_Count;
	 public int Word1_INAll_Count;
	 public int Word1_OGAll_Count;
	 public int Word1_OTAll_Count;

	 public int Word2_ATAll_Count;
	 public int Word2_ENAll_Count;
	 public int Word2_INAll_Count;
	 public int Word2_OGAll_Count;
	 public int Word2_OTAll_Count;

	 public int Word3_ATAll_Count;
	 public int Word3_ENAll_Count;
	 public int Word3_INAll_Count;
	 public int Word3_OGAll_Count;
	 public int Word3_OTAll_Count;

	 public int Word4_ATAll_Count;
	 public int Word4_ENAll_Count;
	 public int Word4_INAll_Count;
	 public int Word4_OGAll_Count;
	 public int Word4_OTAll_Count;

	 public int Word5_ATAll_Count;
	 public int Word5_ENAll_Count;
	 public int Word5_INAll_Count;
	 public int Word5_OGAll_Count;
	 public int Word5_OTAll_Count;

	 /// <summary>
	 /// Gates the second GUI button set. It is true while the target is tracked and false after
	 /// loss or a snapshot request.
	 /// </summary>
	 public bool mGUIbutton1;

	 /// <summary>
	 /// Becomes true on the first detection. Until then, a loss only clears mGUIbutton1 and leaves
	 /// the group where it is.
	 /// </summary>
	 public bool gotpos=false;

	 /// <summary>
	 /// Filled once in Start by tag, so objects created or activated later are not included. Each
	 /// entry must carry the matching component, or the detection loops dereference null.
	 /// </summary>
	 public GameObject[] fourscript6;
	 public GameObject[] threescript6;
	 public GameObject[] fivescript6;
	 public GameObject[] sixscript6;

	 public GameObject[] allscript;
	 /// <summary>
	 /// Includes this object if it carries the allscript1 tag. In that case a detection first hides
	 /// this instance's own group, and the later SetActive(true) restores it.
	 /// </summary>
	 public GameObject[] allscript1;

	 //obj

	public Vector3 ObjectScale;
	/// <summary>
	/// Local position of GroupObj captured in Start. It is restored on detection because a loss
	/// moves the group in front of the camera.
	/// </summary>
	public Vector3 ObjectPosition;

	/// <summary>
	/// GroupObj's start rotation stored as separate Euler components. It is rebuilt into a Vector3
	/// on each detection.
	/// </summary>
	public float ObjectRotationX;
	public float ObjectRotationY;
	public float ObjectRotationZ;

	public float ObjectPositionX;
	public float ObjectPositionY;
	public float ObjectPositionZ;	
	

	public float originScale;
	


	//obj1

	 public Vector3 Obj1;

	/// <summary>
	/// Start rotation of obj1. A loss overwrites it by turning every child of GroupObj, so it is
	/// re-applied on detection.
	/// </summary>
	public float obj1RotationX;
	public float obj1RotationY;
	public float obj1RotationZ;

//---------------------------

//obj2

	 public Vector3 Obj2;

	public float obj2RotationX;
	public float obj2RotationY;
	public float obj2RotationZ;

	//---------------------------

//obj3

	 public Vector3 Obj3;

	public float obj3RotationX;
	public float obj3RotationY;
	public float obj3RotationZ;

//---------------------------

//obj4

	 public Vector3 Obj4;

	public float obj4RotationX;
	public float obj4RotationY;
	public float obj4RotationZ;

	//---------------------------

	//obj5

	 public Vector3 Obj5;

	public float obj5RotationX;
	public float obj5RotationY;
	public float obj5RotationZ;

	//---------------------------

	 void Start()
	{

		// Taken before any other code changes the scale, so it reflects the scene's initial value.
		Objscale=GroupObj.transform.localScale;
		mTracker = GetComponent<TrackableBehaviour>();
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
		folder="/mnt/sdcard/DCIM/ABCLearn/";
		if(!Directory.Exists(folder))
		 {
		 	Directory.CreateDirectory(folder);
		 }
		 // PlayerPrefs.GetInt returns 0 when the key is absent. On first run the dropdown
		 // therefore starts on entry 0, the standard sound set.
		 dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
		 originScale = GroupObj.transform.localScale.x;
		 // Snapshot of the group's transform that OnTrackableStateChanged treats as the resting
		 // pose for every new detection.
		 ObjectScale=GroupObj.transform.localScale;
		 ObjectPosition=GroupObj.transform.localPosition;

		 ObjectRotationX=GroupObj.transform.localEulerAngles.x;
         ObjectRotationY=GroupObj.transform.localEulerAngles.y;
         ObjectRotationZ=GroupObj.transform.localEulerAngles.z;

		// FindGameObjectsWithTag returns only active objects, so anything inactive at Start is
		// never hidden by this handler.
		fourscript6=GameObject.FindGameObjectsWithTag("fourscript6");
        threescript6=GameObject.FindGameObjectsWithTag("threescript6");
        fivescript6=GameObject.FindGameObjectsWithTag("fivescript6");
        sixscript6=GameObject.FindGameObjectsWithTag("sixscript6");

        
        allscript=GameObject.FindGameObjectsWithTag("allscript");
        allscript1=GameObject.FindGameObjectsWithTag("allscript1");

		// All five child rotations are saved because the loss branch rewrites each child's world
		// rotation.
		obj1RotationX=obj1.transform.localEulerAngles.x;
        obj1RotationY=obj1.transform.localEulerAngles.y;
        obj1RotationZ=obj1.transform.localEulerAngles.z;

        obj2RotationX=obj2.transform.localEulerAngles.x;
        obj2RotationY=obj2.transform.localEulerAngles.y;
        obj2RotationZ=obj2.transform.localEulerAngles.z;

       obj3RotationX=obj3.transform.localEulerAngles.x;
        obj3RotationY=obj3.transform.localEulerAngles.y;
        obj3RotationZ=obj3.transform.localEulerAngles.z;

        obj4RotationX=obj4.transform.localEulerAngles.x;
        obj4RotationY=obj4.transform.localEulerAngles.y;
        obj4RotationZ=obj4.transform.localEulerAngles.z;

        obj5RotationX=obj5.transform.localEulerAngles.x;
        obj5RotationY=obj5.transform.localEulerAngles.y;
        obj5RotationZ=obj5.transform.localEulerAngles.z;
	}

// Update is called once per frame
void Update() {
// Done every frame so the GUI layout follows screen size or orientation changes.
spellphowidth= Screen.width*0.19f;
spellphoheight=Screen.height *0.16f;

buttonwidth=Screen.width*0.16f;
buttonheight=Screen.height*0.16f;

// Writes the current dropdown choice every frame, so Start restores the last selection on the next
// run.
dropdownvalue=dropdownindex.value;
PlayerPrefs.SetInt("selectedvalue",dropdownvalue);


}



	/// <summary>
	/// The three listed statuses count as found. Any other status takes the loss branch.
	/// </summary>
	public void OnTrackableStateChanged(
		TrackableBehaviour.Status previousStatus,
		TrackableBehaviour.Status newStatus)
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{mGUIbutton1=true;
		mObj1button=true;
		// The scale is restored before the components are re-enabled, so the group does not appear
		// at its keypad-modified size.
		GroupObj.transform.localScale= Objscale;


		
			// Re-enables every renderer, collider, terrain and canvas under this object, then
			// counts one detection for this target name.
			OnTrackingFound();
			counter1();

			// Needs an active object named Canvas with a child named MSG. Without one, Find
			// returns null and the next line throws.
			GameObject canvas =GameObject.Find("Canvas");
            GameObject targetMsg = canvas.transform.Find("MSG").gameObject;
            targetMsg.SetActive(false);

        	
        	
			
			// Turns off the button flags and content of every other tagged card handler, so only
			// the newly detected card's GUI and objects remain.
			foreach(GameObject obj in fourscript6)
			  	{
						obj.GetComponent<fourScript>().mGUIbutton=false;
						obj.GetComponent<fourScript>().Obj1.SetActive(false);
			}

			foreach(GameObject obj in threescript6)
			  	{
						obj.GetComponent<ThreeScript>().mGUIbutton=false;
						obj.GetComponent<ThreeScript>().Obj1.SetActive(false);
			}

			foreach(GameObject obj in fivescript6)
			  	{
						obj.GetComponent<FiveScript>().mGUIbutton=false;
						obj.GetComponent<FiveScript>().Obj1.SetActive(false);
			}

			
			foreach(GameObject obj in sixscript6)
			  	{
						obj.GetComponent<SixScript>().mGUIbutton=false;
						obj.GetComponent<SixScript>().Obj1.SetActive(false);
			}

			foreach(GameObject obj in allscript)
			  	{
						obj.GetComponent<AllScript>().mGUIbutton=false;
						obj.GetComponent<AllScript>().GroupObj.SetActive(false);
			}

			foreach(GameObject obj in allscript1)
			  	{
						obj.GetComponent<AllScript1>().mGUIbutton=false;
						obj.GetComponent<AllScript1>().GroupObj.SetActive(false);
			}
			// Later losses will now position the group in front of the camera instead of leaving
			// it in place.
			gotpos=true;
			GroupObj.SetActive(true);
			GroupObj.transform.localScale= Objscale;
   	      	// Undoes the rotations applied by the loss branch, both on the group and on each of
   	      	// its five children.
   	      	GroupObj.transform.localEulerAngles = new Vector3(ObjectRotationX, ObjectRotationY, ObjectRotationZ);
			
			obj1.transform.localEulerAngles = new Vector3(obj1RotationX, obj1RotationY, obj1RotationZ);
			obj2.transform.localEulerAngles = new Vector3(obj2RotationX, obj2RotationY, obj2RotationZ);
			obj3.transform.localEulerAngles = new Vector3(obj3RotationX, obj3RotationY, obj3RotationZ);
			obj4.transform.localEulerAngles = new Vector3(obj4RotationX, obj4RotationY, obj4RotationZ);
			obj5.transform.localEulerAngles = new Vector3(obj5RotationX, obj5RotationY, obj5RotationZ);

			
			// Replaces the camera-relative world position set on loss with the original local
			// position under the target.
			GroupObj.transform.localPosition =ObjectPosition;
			
			// Detection always starts on the first word, whichever word was shown before.
			obj1.SetActive(true);
			obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(false);
			obj5.SetActive(false);


			
		}
		else
		{
			// Disables the visible components under this object before deciding whether the group
			// is kept in front of the camera.
			OnTrackingLost();
			 mObj1button=false;
			 mObj2button=false;
			if (gotpos)
			{
				// Switches from the tracked button set to the first set, so the controls stay
				// usable while the card is not in view.
				mGUIbutton=true;
				mGUIbutton1=false;
				
				// Iterates only direct children of GroupObj, setting each one's world rotation to
				// (0, 90, 0).
				foreach(Transform obj in GroupObj.transform)
				{
					
					    obj.transform.eulerAngles = new Vector3(0, 90, 0);
				}



				// Must follow the loop, which would otherwise overwrite obj4's distinct
				// orientation.
				obj4.transform.eulerAngles = new Vector3(0,90,-90);
        		// Pixel point at half the width and a quarter of the height from the bottom, 25
        		// units beyond the near plane. On 1920x1080 that is (960, 270). Screen.width/2 is
        		// integer division, so a width of 1921 also gives 960.
        		GroupObj.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2, Screen.height/4,Camera.main.nearClipPlane+25));

	      		// Points the group's forward axis at the camera, using the camera's up vector to
	      		// fix roll.
	      		GroupObj.transform.LookAt(Camera.main.transform.position,Camera.main.transform.up);
            }

            else
            {
            	mGUIbutton1=false;
            }
			
			// Silences both sound sets on any loss, so no word keeps playing after the card leaves
			// view.
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
					
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();
		
		}
	}

   	 private void OnTrackingFound()
    {
      
        // The true argument includes components on inactive children and on this object itself.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] Terrain = GetComponentsInChildren<Terrain>(true);
        Canvas[] Canvas = GetComponentsInChildren<Canvas>(true);

        foreach (Terrain temp in Terrain)
            temp.enabled = true;

        // Enable canvas':
        foreach (Canvas component in Canvas)
            component.enabled = true;

        // Enable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = true;

        // Enable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = true;

        // Reads mTracker unguarded, so this needs the TrackableBehaviour that Start looked up.
        Debug.Log("Trackable " + mTracker.TrackableName + " found");
      
    }


    private void OnTrackingLost()
    {
        
        // Mirror of OnTrackingFound: the same four component kinds are collected, including
        // inactive ones, and disabled.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] Terrain = GetComponentsInChildren<Terrain>(true);
        Canvas[] Canvas = GetComponentsInChildren<Canvas>(true);

        foreach(Terrain temp in Terrain)
            temp.enabled = false;
            
        // Disable canvas':
        foreach (Canvas component in Canvas)
            component.enabled = false;

        // Disable rendering:
        foreach (Renderer component in rendererComponents)
            component.enabled = false;

        // Disable colliders:
        foreach (Collider component in colliderComponents)
            component.enabled = false;

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }

    /// <summary>
    /// Runs through Invoke 0.5 s after a snapshot button press. That button set has already been
    /// hidden by then, so it is not captured.
    /// </summary>
    void Screenshot()
 {
 	
   	Screen_Shot_Count++;

	// The time part uses a 12-hour hour field, so 14:03:07 and 02:03:07 give the same suffix. Two
	// captures in the same second share a name.
	Screen_Shot_File_Name = "ABCLearn_"+mTracker.TrackableName+"_"+ System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
	
	// A relative name is written under Application.persistentDataPath on mobile platforms. That is
	// where OnGUI later looks for the file.
	Application.CaptureScreenshot(Screen_Shot_File_Name);
	 // Needs an active object named camsound with an AudioSource, or this line throws.
	 GameObject camsound=GameObject.Find("camsound");
	 camsound.GetComponent<AudioSource>().Play();
	 Shot_Taken = true;

	 // After another 0.5 s, EnableGUI brings back the first button set, even when the capture was
	 // requested from the second set.
	 if (!IsInvoking("EnableGUI"))
    {
        Invoke("EnableGUI", 0.5f);
    }
	 
 }



 /// <summary>
 /// Re-shows the first button set after a capture. It does not restore mGUIbutton1.
 /// </summary>
 void EnableGUI()
 {
 	mGUIbutton = true;
    mObj1button = true;

 }

   
    /// <summary>
    /// OnGUI can run several times per frame for layout and input events. GUI.Button returns true
    /// only on the pass that handles the click.
    /// </summary>
    void OnGUI()
	{

		if(mGUIbutton)
		{ 
			GUI.backgroundColor = Color.clear;
			// Anchored to the right edge, with its top buttonheight+10 pixels down. On 1920x1080
			// the rectangle is x 1612.8, y 182.8, 307.2 by 172.8.
			if (GUI.Button (new Rect (Screen.width - buttonwidth, buttonheight+10, buttonwidth, buttonheight),Snap))
			{
				// The IsInvoking guard keeps repeated taps within the delay from scheduling more
				// than one capture.
				if (!IsInvoking("Screenshot"))
	    		{
       				Invoke("Screenshot", 0.5f);
    			}
				

				mGUIbutton = false;
				mObj1button=false;
				mObj2button=false;
				

			}
			 
			

			// The file is written asynchronously, so this check repeats each pass until the file
			// exists. The move only happens while this button set is drawn.
			if (Shot_Taken) {
			
			
			
			string Screen_Shot_File_Path_Name = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
			
			string New_Screen_Shot_File_Name = folder + Screen_Shot_File_Name;
			
			if (File.Exists(Screen_Shot_File_Path_Name)) {
				
				// File.Move throws if the destination already holds a file of that name.
				File.Move(Screen_Shot_File_Path_Name, New_Screen_Shot_File_Name);
				
				Shot_Taken = false;
				
				
				}
			}
			

		 
		  // The five word buttons step left by 0.8 times spellphowidth, about 0.152 of the screen
		  // width, and each is 0.15 wide. On 1920 pixels, word1 starts at x 168.96 and word2 at
		  // 460.8, leaving a 3.84 pixel gap.
		  if (GUI.Button(new Rect(Screen.width -spellphowidth*4.8f , (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f),word1)) 

			{
			 obj1.SetActive(true);
			obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(false);
			obj5.SetActive(false);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			// Counted only on the click pass, once per press, for the current target name.
			word1counter();
			
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();
		  // Value 1 selects the alternative set. Value 0 and every other value fall back to the
		  // standard set.
		  if(dropdownvalue==0)
		  {wordsound1.Play();}
		  else if(dropdownvalue==1)
		  {wordsound1US.Play();}
		  else 
		  {wordsound1.Play();}
		}
			
			

			
		 if(GUI.Button(new Rect(Screen.width -spellphowidth*4, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word2)) 

			{
			 obj1.SetActive(false);
			obj2.SetActive(true);
			obj3.SetActive(false);
			obj4.SetActive(false);
			obj5.SetActive(false);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			word2counter();
			
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();
		  if(dropdownvalue==0)
		  {wordsound2.Play();}
		  else if(dropdownvalue==1)
		  {wordsound2US.Play();}
		  else 
		  {wordsound2.Play();}

			}
			 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*3.2f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word3)) 
			{
			 obj1.SetActive(false);
			obj2.SetActive(false);
			obj3.SetActive(true);
			obj4.SetActive(false);
			obj5.SetActive(false);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			
			word3counter();
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();

			  if(dropdownvalue==0)
		  {wordsound3.Play();}
		  else if(dropdownvalue==1)
		  {wordsound3US.Play();}
		  else 
		  {wordsound3.Play();}
			
			}
			 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*2.4f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f),word4)) 
			{
			 obj1.SetActive(false);
			obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(true);
			obj5.SetActive(false);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			word4counter();
			
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();

				if(dropdownvalue==0)
		  {wordsound4.Play();}
		  else if(dropdownvalue==1)
		  {wordsound4US.Play();}
		  else 
		  {wordsound4.Play();}

			}
		 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*1.6f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word5))
			{
			 obj1.SetActive(false);
			obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(false);
			obj5.SetActive(true);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			word5counter();
			
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();
			  if(dropdownvalue==0)
		  {wordsound5.Play();}
		  else if(dropdownvalue==1)
		  {wordsound5US.Play();}
		  else 
		  {wordsound5.Play();}

			}
			 
			// Keypad scaling works only while this button set is drawn. Any change is discarded on
			// the next detection.
			if (UnityEngine.Input.GetKeyDown (KeyCode.KeypadPlus)) 
			{
				GroupObj.transform.localScale += new Vector3(scaling,scaling,scaling);
			}
			if (UnityEngine.Input.GetKeyDown (KeyCode.KeypadMinus)) 
			{
				GroupObj.transform.localScale += new Vector3(-scaling,-scaling,-scaling);
			}
			
		}

		

		// The second set has the same layout and actions, but it is gated by the tracked flag
		// instead of the loss flag.
		if(mGUIbutton1)
		{ 
			GUI.backgroundColor = Color.clear;
			if (GUI.Button (new Rect (Screen.width - buttonwidth, buttonheight+10, buttonwidth, buttonheight),Snap))
			{
				

				if (!IsInvoking("Screenshot"))
	    		{
       				Invoke("Screenshot", 0.5f);
    			}
				

				
				// Hides this set until the next detection, because EnableGUI only re-enables the
				// first set.
				mGUIbutton1 = false;
				mObj1button=false;
				mObj2button=false;
			}
			 
			

			// Same deferred move as in the first set, so a pending file is moved by whichever set
			// is visible.
			if (Shot_Taken) {
			
			
			
			string Screen_Shot_File_Path_Name = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
			
			string New_Screen_Shot_File_Name = folder + Screen_Shot_File_Name;
			
			if (File.Exists(Screen_Shot_File_Path_Name)) {
				
				File.Move(Screen_Shot_File_Path_Name, New_Screen_Shot_File_Name);
				
				Shot_Taken = false;
				
				
				}
			}
			

		 
		  // Same rectangle as word1 in the first set, with the same show, stop, count and play
		  // steps.
		  if (GUI.Button(new Rect(Screen.width -spellphowidth*4.8f , (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f),word1)) 

			{

			 obj1.SetActive(true);
			obj2.SetActive(false);
			obj3.SetActive(false);
			obj4.SetActive(false);
			obj5.SetActive(false);
			
			wordsound1.Stop();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();
			wordsound5.Stop();
			word1counter();
			
			wordsound1US.Stop();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();
			wordsound5US.Stop();
			
		  if(dropdownvalue==0)
		  {wordsound1.Play();}
		  else if(dropdownvalue==1)
		  {wordsound1US.Play();}
		  else 
		  {wordsound1.Play();}
		 
		}
			
			

			
		 if(GUI.Button(new Rect(Screen.width -spellphowidth*4, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word2)) 

			{
						
						 obj1.SetActive(false);
						obj2.SetActive(true);
						obj3.SetActive(false);
						obj4.SetActive(false);
						obj5.SetActive(false);
						
						wordsound1.Stop();
						wordsound2.Stop();
						wordsound3.Stop();
						wordsound4.Stop();
						wordsound5.Stop();
						word2counter();
						
						wordsound1US.Stop();
						wordsound2US.Stop();
						wordsound3US.Stop();
						wordsound4US.Stop();
						wordsound5US.Stop();
						
					  if(dropdownvalue==0)
					  {wordsound2.Play();}
					  else if(dropdownvalue==1)
					  {wordsound2US.Play();}
					  else 
					  {wordsound2.Play();}
			

			}
			 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*3.2f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word3)) 
			{

						 obj1.SetActive(false);
						obj2.SetActive(false);
						obj3.SetActive(true);
						obj4.SetActive(false);
						obj5.SetActive(false);
						
						wordsound1.Stop();
						wordsound2.Stop();
						wordsound3.Stop();
						wordsound4.Stop();
						wordsound5.Stop();
						word3counter();
						
						wordsound1US.Stop();
						wordsound2US.Stop();
						wordsound3US.Stop();
						wordsound4US.Stop();
						wordsound5US.Stop();
						
					  if(dropdownvalue==0)
					  {wordsound3.Play();}
					  else if(dropdownvalue==1)
					  {wordsound3US.Play();}
					  else 
					  {wordsound3.Play();}
			
			}
			 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*2.4f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f),word4)) 
			{

						 obj1.SetActive(false);
						obj2.SetActive(false);
						obj3.SetActive(false);
						obj4.SetActive(true);
						obj5.SetActive(false);
						
						wordsound1.Stop();
						wordsound2.Stop();
						wordsound3.Stop();
						wordsound4.Stop();
						wordsound5.Stop();
						word4counter();
						
						wordsound1US.Stop();
						wordsound2US.Stop();
						wordsound3US.Stop();
						wordsound4US.Stop();
						wordsound5US.Stop();


						 if(dropdownvalue==0)
					  {wordsound4.Play();}
					  else if(dropdownvalue==1)
					  {wordsound4US.Play();}
					  else 
					  {wordsound4.Play();}
				
			}
			 
			 
		if(GUI.Button(new Rect(Screen.width -spellphowidth*1.6f, (Screen.height -spellphoheight*0.7f), Screen.width *0.15f, Screen.height*0.11f), word5))
			{

				 	 obj1.SetActive(false);
						obj2.SetActive(false);
						obj3.SetActive(false);
						obj4.SetActive(false);
						obj5.SetActive(true);
						
						wordsound1.Stop();
						wordsound2.Stop();
						wordsound3.Stop();
						wordsound4.Stop();
						wordsound5.Stop();
						word5counter();
						
						wordsound1US.Stop();
						wordsound2US.Stop();
						wordsound3US.Stop();
						wordsound4US.Stop();
						wordsound5US.Stop();
					  if(dropdownvalue==0)
					  {wordsound5.Play();}
					  else  if(dropdownvalue==1)
					  {wordsound5US.Play();}
					  else {wordsound5.Play();}

			}
			 
			// Same keypad step as in the first set, applied while the card is tracked.
			if (UnityEngine.Input.GetKeyDown (KeyCode.KeypadPlus)) 
			{
				GroupObj.transform.localScale += new Vector3(scaling,scaling,scaling);
			}
			if (UnityEngine.Input.GetKeyDown (KeyCode.KeypadMinus)) 
			{
				GroupObj.transform.localScale += new Vector3(-scaling,-scaling,-scaling);
			}
			
		}

	}
	/// <summary>
	/// Compares TrackableName by exact, case-sensitive equality; the first match wins. "eall" maps
	/// to the AT field and "enall" to the EN field. A name matching none of the five increments
	/// nothing.
	/// </summary>
	public void word1counter()
	{
		if(mTracker.TrackableName == "eall")
		{
		Word1_ATAll_Count=Word1_ATAll_Count+1;
		 Debug.Log("Word1_ATAll_Count:"+ Word1_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Word1_INAll_Count=Word1_INAll_Count+1;
		 Debug.Log("Word1_INAll_Count:"+ Word1_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Word1_OGAll_Count=Word1_OGAll_Count+1;
		 Debug.Log("Word1_OGAll_Count:"+ Word1_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Word1_ENAll_Count=Word1_ENAll_Count+1;
		 Debug.Log("Word1_ENAll_Count:"+ Word1_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Word1_OTAll_Count=Word1_OTAll_Count+1;
		 Debug.Log("Word1_OTAll_Count:"+ Word1_OTAll_Count);
		}
	}

	/// <summary>
	/// Same name-to-field mapping as word1counter, applied to the second word's counts.
	/// </summary>
	public void word2counter()
	{
		if(mTracker.TrackableName == "eall")
		{
		Word2_ATAll_Count=Word2_ATAll_Count+1;
		 Debug.Log("Word2_ATAll_Count:"+ Word2_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Word2_INAll_Count=Word2_INAll_Count+1;
		 Debug.Log("Word2_INAll_Count:"+ Word2_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Word2_OGAll_Count=Word2_OGAll_Count+1;
		 Debug.Log("Word2_OGAll_Count:"+ Word2_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Word2_ENAll_Count=Word2_ENAll_Count+1;
		 Debug.Log("Word2_ENAll_Count:"+ Word2_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Word2_OTAll_Count=Word2_OTAll_Count+1;
		 Debug.Log("Word2_OTAll_Count:"+ Word2_OTAll_Count);
		}
	}
	/// <summary>
	/// Same mapping, for the third word's counts.
	/// </summary>
	public void word3counter()
	{
		if(mTracker.TrackableName == "eall")
		{
		Word3_ATAll_Count=Word3_ATAll_Count+1;
		 Debug.Log("Word3_ATAll_Count:"+ Word3_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Word3_INAll_Count=Word3_INAll_Count+1;
		 Debug.Log("Word3_INAll_Count:"+ Word3_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Word3_OGAll_Count=Word3_OGAll_Count+1;
		 Debug.Log("Word3_OGAll_Count:"+ Word3_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Word3_ENAll_Count=Word3_ENAll_Count+1;
		 Debug.Log("Word3_ENAll_Count:"+ Word3_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Word3_OTAll_Count=Word3_OTAll_Count+1;
		 Debug.Log("Word3_OTAll_Count:"+ Word3_OTAll_Count);
		}
	}
	/// <summary>
	/// Same mapping, for the fourth word's counts.
	/// </summary>
	public void word4counter()
	{
		if(mTracker.TrackableName == "eall")
		{
		Word4_ATAll_Count=Word4_ATAll_Count+1;
		 Debug.Log("Word4_ATAll_Count:"+ Word4_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Word4_INAll_Count=Word4_INAll_Count+1;
		 Debug.Log("Word4_INAll_Count:"+ Word4_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Word4_OGAll_Count=Word4_OGAll_Count+1;
		 Debug.Log("Word4_OGAll_Count:"+ Word4_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Word4_ENAll_Count=Word4_ENAll_Count+1;
		 Debug.Log("Word4_ENAll_Count:"+ Word4_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Word4_OTAll_Count=Word4_OTAll_Count+1;
		 Debug.Log("Word4_OTAll_Count:"+ Word4_OTAll_Count);
		}
	}
	/// <summary>
	/// Same mapping, for the fifth word's counts.
	/// </summary>
	public void word5counter()
	{
		if(mTracker.TrackableName == "eall")
		{
		Word5_ATAll_Count=Word5_ATAll_Count+1;
		 Debug.Log("Word5_ATAll_Count:"+ Word5_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Word5_INAll_Count=Word5_INAll_Count+1;
		 Debug.Log("Word5_INAll_Count:"+ Word5_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Word5_OGAll_Count=Word5_OGAll_Count+1;
		 Debug.Log("Word5_OGAll_Count:"+ Word5_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Word5_ENAll_Count=Word5_ENAll_Count+1;
		 Debug.Log("Word5_ENAll_Count:"+ Word5_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Word5_OTAll_Count=Word5_OTAll_Count+1;
		 Debug.Log("Word5_OTAll_Count:"+ Word5_OTAll_Count);
		}
	}
	/// <summary>
	/// Called once per detection. A detection with status DETECTED followed by TRACKED calls this
	/// twice, since each status change re-enters the found branch.
	/// </summary>
	public void counter1()
	{

		if(mTracker.TrackableName == "eall")
		{
		Card_ATAll_Count=Card_ATAll_Count+1;
		 Debug.Log("Card_ATAll_Count:"+ Card_ATAll_Count);
		}else if(mTracker.TrackableName == "Allin")
		{Card_INAll_Count=Card_INAll_Count+1;
		 Debug.Log("Card_INAll_Count:"+ Card_INAll_Count);
		}else if(mTracker.TrackableName == "ogall")
		{Card_OGAll_Count=Card_OGAll_Count+1;
		 Debug.Log("Card_OGAll_Count:"+ Card_OGAll_Count);
		}else if(mTracker.TrackableName == "enall")
		{Card_ENAll_Count=Card_ENAll_Count+1;
		 Debug.Log("Card_ENAll_Count:"+ Card_ENAll_Count);
		}else if(mTracker.TrackableName == "otall")
		{Card_OTAll_Count=Card_OTAll_Count+1;
		 Debug.Log("Card_OTAll_Count:"+ Card_OTAll_Count);
		}
	 }



}
