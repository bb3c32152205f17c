/*
 * Drives one recognised image target. When the tracker reports the card found, it shows the card's
 * model at the pose captured in Start, plays its sound and counts the sighting. On the same event
 * it hides every other tag-listed card's model and controls. When tracking is lost after at least
 * one sighting, the model floats in front of the camera and its controls stay on screen.
 * Immediate-mode GUI buttons, drawn while either visibility flag is set, play the whole-word sound
 * or one of four part sounds in the dropdown's accent. They also take delayed screenshots, which
 * are moved into the external picture folder.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using ZXing;
using ZXing.QrCode;
/// <summary>
/// Must sit on the same GameObject as the TrackableBehaviour, since Start registers this component
/// for its events. Instances listed by tag switch each other's mGUIbutton and Obj1 off through
/// GetComponent when their own card is found.
/// </summary>
public class fourScript : MonoBehaviour, ITrackableEventHandler
{
	/// <summary>
	/// The card's model; its scale, position and rotation at Start are the pose restored every time
	/// the card is found again.
	/// </summary>
	public GameObject Obj1;
	/// <summary>
	/// Icons drawn on the GUI buttons: Snap on the screenshot button, word1 to word4 on the four
	/// part buttons from left to right, and lang on the whole-word button.
	/// </summary>
	public Texture2D Snap;
	public Texture2D word1;
	public Texture2D word2;
	public Texture2D word3;
	public Texture2D word4;
	public Texture2D lang;
	/// <summary>
	/// Default-accent sources, chosen when the dropdown value is 0 or any value other than 1.
	/// </summary>
	public AudioSource allobj1sound;
	public AudioSource wordsound1;
	public AudioSource wordsound2;
	public AudioSource wordsound3;
	public AudioSource wordsound4;
	/// <summary>
	/// US-accent sources, played only when the dropdown value is exactly 1; the lang button always
	/// plays allobj1sound and only stops this set's whole-word source.
	/// </summary>
	public AudioSource allobj1soundUS;
	public AudioSource wordsound1US;
	public AudioSource wordsound2US;
	public AudioSource wordsound3US;
	public AudioSource wordsound4US;
	/// <summary>
	/// Stopped together with every other source whenever tracking is lost or a word button starts a
	/// new sound.
	/// </summary>
	public AudioSource allobj1soundTelugu;
	public AudioSource allobj1soundHindi;
	/// <summary>
	/// Button sizes in pixels, recomputed every frame in Update as fractions of the current screen,
	/// so the layout follows resolution and orientation; on a 1000 x 600 screen spellphowidth is
	/// 190 and spellphoheight 96.
	/// </summary>
	public float spellphowidth;
	public float spellphoheight;
	public float buttonwidth;
	public float buttonheight;
	/// <summary>
	/// Added to or taken from every axis of Obj1's local scale per keypad plus or minus press; with
	/// 0.01 a scale of 0.1 becomes 0.11, and nothing clamps the result, so repeated minus presses
	/// can reach zero or below.
	/// </summary>
	public float scaling = 0.01f;
	/// <summary>
	/// Accent selector: 0 picks the default sources, 1 the US sources, anything else falls back to
	/// default; its value is saved to PlayerPrefs every frame and restored in Start.
	/// </summary>
	public Dropdown dropdownindex;
	private TrackableBehaviour mTracker;
	private bool mObj1button = false;
	private bool mObj2button = false;
	/// <summary>
	/// Draws the controls for the floating model; set on loss after a sighting and by EnableGUI,
	/// cleared by the snap press and by any tag-listed instance whose card is found.
	/// </summary>
	public bool mGUIbutton = false;
	/// <summary>
	/// Draws the controls while this card is tracked; set on found and cleared on every loss.
	/// </summary>
	public bool mGUIbutton1 = false;
	/// <summary>
	/// Becomes true on the first sighting and is never reset here, so every later loss keeps the
	/// model floating in front of the camera.
	/// </summary>
	public bool gotpos=false;
	/// <summary>
	/// Incremented once per Screenshot call and never reset.
	/// </summary>
	private int Screen_Shot_Count;
	private int dropdownvalue;
	public Vector3 Objscale;
	private bool Shot_Taken = false;      // Flag used to confirm that the screenshot was taken
	private string Screen_Shot_File_Name;  // A string with the trackable name, time date, and .png file type
	/// <summary>
	/// Screenshot destination, created in Start if missing; OnGUI moves each capture into it.
	/// </summary>
	string folder;
	private string savedvalue;


	/// <summary>
	/// Sightings per card, incremented by counter1 each time tracking reports the card found,
	/// including every return after a loss.
	/// </summary>
	public int Card_Man_Count;
	public int Card_Fan_Count;
	public int Card_Van_Count;
	public int Card_Tan_Count;
	public int Card_Cap_Count;
	public int Card_SamCap_Count ;
	public int Card_Map_Count;
	public int Card_Nap_Count;
	public int Card_Bag_Count;
	public int Card_Flag_Count;
	public int Card_Cat_Count;
	public int Card_Hat_Count;
	public int Card_Mat_Count;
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
	/// Whole-word replays per card, incremented by defaultlangcounter on each lang button press or
	/// Return key press.
	/// </summary>
	public int DefaultLang_Fan_Count;
	public int DefaultLang_Van_Count;
	public int DefaultLang_Tan_Count;
	public int DefaultLang_Cap_Count;
	public int DefaultLang_SamCap_Count ;
	public int DefaultLang_Man_Count;
	public int DefaultLang_Map_Count;
	public int DefaultLang_Nap_Count;
	public int DefaultLang_Bag_Count;
	public int DefaultLang_Flag_Count;
	public int DefaultLang_Cat_Count;
	public int DefaultLang_Hat_Count;
	public int DefaultLang_Mat_Count;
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
	/// Per-card counters written by locallangcounter, which uses the same name-to-field mapping as
	/// the other two counters.
	/// </summary>
	public int LocalLang_Fan_Count;
	public int LocalLang_Van_Count;
	public int LocalLang_Tan_Count;
	public int LocalLang_Cap_Count;
	public int LocalLang_SamCap_Count ;
	public int LocalLang_Man_Count;
	public int LocalLang_Map_Count;
	public int LocalLang_Nap_Count;
	public int LocalLang_Bag_Count;
	public int LocalLang_Flag_Count;
	public int LocalLang_Cat_Count;
	public int LocalLang_Hat_Count;
	public int LocalLang_Mat_Count;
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
	/// <summary>
	/// Euler angles read from Obj1's children in Start and applied to every child on found; the
	/// Start loop overwrites them on each pass, so only the last child's angles are kept.
	/// </summary>
	public float childrotx;
	public float childroty;
	public float childrotz;

	public string date;
	public string savetime;
	public string deviceid;
	public string device_name;
	public string device_OS;
	public string device_model;


	/// <summary>
	/// Objects carrying each card script, gathered by tag once in Start; objects tagged later are
	/// not included, and an instance whose own object carries the fourscript6 tag appears in its
	/// own list.
	/// </summary>
	public GameObject[] fourscript6;
	public GameObject[] threescript6;
	public GameObject[] fivescript6;
	public GameObject[] sixscript6;
	public GameObject[] allscript;
    public GameObject[] allscript1;



	/// <summary>
	/// Obj1's local pose captured in Start; position and rotation are restored from these on found,
	/// while scale comes from Objscale, which holds the same starting value.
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
	/// Order matters: Objscale and the pose must be captured before anything moves Obj1, because
	/// found restores them, and the tag arrays must be filled before the first tracking event,
	/// which iterates them.
	/// </summary>
	void Start()
	{
		Objscale = Obj1.transform.localScale;

		// Without a TrackableBehaviour on this object no tracking events arrive, and Obj1 keeps
		// whatever state the scene gave it.
		mTracker = GetComponent<TrackableBehaviour>();
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
		folder = "/mnt/sdcard/DCIM/ABCLearn/";

		// Creates the external folder up front so later File.Move calls have a destination;
		// CreateDirectory also creates any missing parent folders.
		if (!Directory.Exists(folder))
		{
			Directory.CreateDirectory(folder);
		}
		// Restores the accent chosen in an earlier session; GetInt returns 0, the default accent,
		// when the key was never saved.
		dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

		originScale = Obj1.transform.localScale.x;
		ObjectScale = Obj1.transform.localScale;
		ObjectPosition = Obj1.transform.localPosition;
		ObjectRotationX = Obj1.transform.localEulerAngles.x;
		ObjectRotationY = Obj1.transform.localEulerAngles.y;
		ObjectRotationZ = Obj1.transform.localEulerAngles.z;

		fourscript6 =  GameObject.FindGameObjectsWithTag("fourscript6");
		threescript6 =  GameObject.FindGameObjectsWithTag("threescript6");
		fivescript6 =  GameObject.FindGameObjectsWithTag("fivescript6");
		sixscript6 =  GameObject.FindGameObjectsWithTag("sixscript6");
        allscript1 =  GameObject.FindGameObjectsWithTag("allscript1");
		allscript =  GameObject.FindGameObjectsWithTag("allscript");

		// Every pass overwrites the three fields, so after the loop they hold the last child's
		// angles; with no children they stay at zero.
		foreach(Transform child in Obj1.transform) 
		{

			childrotx=child.localEulerAngles.x;
			childroty=child.localEulerAngles.y;
			childrotz=child.localEulerAngles.z;

		}


	}

	/// <summary>
	/// Runs before OnGUI each frame, so the button sizes and dropdownvalue are current when the
	/// buttons are drawn; on 1000 x 600, buttonwidth is 160 and buttonheight 96.
	/// </summary>
	void Update()
	{
		spellphowidth = Screen.width * 0.19f;
		spellphoheight = Screen.height * 0.16f;
		buttonwidth = Screen.width * 0.16f;
		buttonheight = Screen.height * 0.16f;
		dropdownvalue = dropdownindex.value;
		// Written every frame, so the saved accent always matches the dropdown without a separate
		// change handler.
		PlayerPrefs.SetInt("selectedvalue",dropdownvalue);
	}

	/// <summary>
	/// Vuforia callback: DETECTED, TRACKED and EXTENDED_TRACKED count as found, and every other
	/// status takes the lost branch.
	/// </summary>
	public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			mGUIbutton1 = true;
			mObj1button = true;
			// Undoes any keypad scaling before the model is shown again.
			Obj1.transform.localScale = Objscale;		
			allobj1sound.Play();
			OnTrackingFound();
			// Runs on every transition into a found status, so a card that flickers between lost
			// and found is counted once per return.
			counter1();
			// Hides the MSG child under the object named Canvas; GameObject.Find and
			// Transform.Find return null when a name is absent, so both objects must exist for the
			// next line to work.
			GameObject canvas = GameObject.Find("Canvas");
			Transform msg = canvas.transform.Find("MSG");
			msg.gameObject.SetActive(false);
			// Switches off every tag-listed card's model and floating controls so only one model
			// is on screen; if this instance is in the list its own Obj1 is hidden here too, which
			// is why Obj1 is reactivated after the loops.
			foreach(GameObject obj in fourscript6)
			{ 
				obj.GetComponent<fourScript>().mGUIbutton = false;
				obj.GetComponent<fourScript>().Obj1.SetActive(false);
			}
			foreach(GameObject obj in threescript6)
			{ 
				obj.GetComponent<ThreeScript>().mGUIbutton = false;
				obj.GetComponent<ThreeScript>().Obj1.SetActive(false);
			}
			foreach(GameObject obj in fivescript6)
			{ 
				obj.GetComponent<FiveScript>().mGUIbutton = false;
				obj.GetComponent<FiveScript>().Obj1.SetActive(false);
			}
			foreach(GameObject obj in sixscript6)
			{ 
				obj.GetComponent<SixScript>().mGUIbutton = false;
				obj.GetComponent<SixScript>().Obj1.SetActive(false);
			}
			foreach(GameObject obj in allscript)
			{ 
				obj.GetComponent<AllScript>().mGUIbutton = false;
				obj.GetComponent<AllScript>().GroupObj.SetActive(false);
			}
             foreach(GameObject obj in allscript1)
             {
                obj.GetComponent<AllScript1>().mGUIbutton = false;
                  obj.GetComponent<AllScript1>().GroupObj.SetActive(false);           
             }
			// Records that the card has been seen, which later lets a loss keep the model
			// floating.
			gotpos=true;
			// Activates Obj1 after the loops, then reapplies scale, rotation and position, undoing
			// the floating placement made by an earlier loss.
			Obj1.SetActive (true);
			Obj1.transform.localScale = Objscale;
			Obj1.transform.localEulerAngles = new Vector3(ObjectRotationX,ObjectRotationY,ObjectRotationZ);
			Obj1.transform.localPosition = ObjectPosition;
			// Gives every child the angles read from the last child in Start, replacing the zeroed
			// rotation set on loss.
			foreach(Transform child in Obj1.transform) 
			{
				
				child.localEulerAngles =new Vector3(childrotx,childroty,childrotz);
				
			}


		}
		else
		{
			
			// Turns off renderers, colliders, canvases and terrains under this target before
			// deciding whether the model floats.
			OnTrackingLost();
			mObj1button = false;
			mObj2button = false;
			// Cleared first and set again below only when the card has been seen before.
			mGUIbutton = false;


			// When the card was seen before, the model moves in front of the camera with its
			// controls; otherwise only the tracked-state controls are removed.
			if(gotpos)
			{
				mGUIbutton = true;
				mGUIbutton1 = false;
				foreach(Transform child in Obj1.transform) 
				{
					// Zeroes each child's world rotation; the next found restores the captured
					// angles.
					child.eulerAngles = Vector3.zero;
				}  

				// Screen y counts from the bottom, so the model sits horizontally centred, a 3.5th
				// of the height up, nearClipPlane + 25 units in front of the main camera; on 1080
				// x 1920 that is pixel (540, about 548.6).
				Obj1.transform.position = Camera.main.ScreenToWorldPoint( new Vector3 (Screen.width / 2, Screen.height / 3.5f, (Camera.main.nearClipPlane + 25)));

				// Turns the model toward the main camera, using that camera's up vector as the
				// model's up.
				Obj1.transform.LookAt(Camera.main.transform.position, Camera.main.transform.up);
			}
			else {
				mGUIbutton1 = false;
			}

			// Silences every source so no sound continues after the card leaves view.
			allobj1sound.Stop ();
			wordsound1.Stop ();
			wordsound2.Stop();
			wordsound3.Stop();
			wordsound4.Stop();  
			allobj1soundUS.Stop ();
			wordsound1US.Stop ();
			wordsound2US.Stop();
			wordsound3US.Stop();
			wordsound4US.Stop();  
			allobj1soundTelugu.Stop ();
			allobj1soundHindi.Stop();
		}
	}
	/// <summary>
	/// Passing true includes components on inactive children, so they are enabled as well and show
	/// once their objects are activated.
	/// </summary>
	void OnTrackingFound()
	{
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);	
		Terrain[] myTerrain = GetComponentsInChildren<Terrain>(true);
		Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);
		// Enable terrain component.
		foreach(Terrain terrainelement in myTerrain)
		{
			terrainelement.enabled = true;
		}
		// Enable canvas component.
		foreach (Canvas canvaselement in canvasComponents)
		{
			canvaselement.enabled = true;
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
	/// Mirrors OnTrackingFound, also reaching inactive children, so nothing under the target stays
	/// visible or clickable after a loss.
	/// </summary>
	void OnTrackingLost()
	{
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		Terrain[] myTerrain = GetComponentsInChildren<Terrain>(true);
		Canvas[] canvasComponents = GetComponentsInChildren<Canvas>(true);
		// Disable terrain component.
		foreach(Terrain terrainelement in myTerrain)
		{
			terrainelement.enabled = false;
		}
		// Disable canvas component.
		foreach (Canvas canvaselement in canvasComponents)
		{
			canvaselement.enabled = false;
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
	/// Runs 0.5 s after the snap press via Invoke; by then the press has cleared mGUIbutton, so the
	/// floating controls are not drawn when the frame is captured.
	/// </summary>
	void Screenshot()
	{
		Screen_Shot_Count = Screen_Shot_Count + 1;
		// Built from the card name and local time to the second, with a 12-hour hh field; the same
		// name is used for the capture and for the later move.
		Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";

		// Given a bare file name on mobile, the capture is written into
		// Application.persistentDataPath at the end of the frame, which is why OnGUI polls for the
		// file before moving it.
		Application.CaptureScreenshot(Screen_Shot_File_Name);
		// Plays the shutter sound on the object named camsound, which must exist in the scene.
		GameObject sourceSound = GameObject.Find("camsound");
		sourceSound.GetComponent<AudioSource>().Play();
		// Tells OnGUI a file is pending; it stays true until the file has been found and moved.
		Shot_Taken = true;
		// Brings the floating controls back half a second after the capture; the IsInvoking check
		// keeps a second call from being queued.
		if (!IsInvoking("EnableGUI")) {
			Invoke("EnableGUI", 0.5f);
		}


	}
	/// <summary>
	/// Restores the floating controls and mObj1button that the snap press cleared.
	/// </summary>
	void EnableGUI() {
		mGUIbutton = true;
		mObj1button = true;
	}
	/// <summary>
	/// Unity calls this several times per frame, for layout, repaint and input events. The two
	/// blocks below draw identical controls, the first for the floating model and the second for
	/// the tracked card. GUI.Button returns true only on the event where the click lands on it.
	/// </summary>
	void OnGUI()
	{


		if (mGUIbutton)
		{



			// Makes button backgrounds transparent so only the icon textures show.
			GUI.backgroundColor = Color.clear;

			// Snap button at the top right: on 1000 x 600 it sits at x 840, y 106, 160 x 96.
			if (GUI.Button(new Rect(Screen.width - buttonwidth,
						buttonheight + 10,
						buttonwidth,
						buttonheight), Snap))
			{
				// Repeated presses within the 0.5 s delay queue only one capture.
				if (!IsInvoking("Screenshot"))
				{
					Invoke("Screenshot", 0.5f);

				}
				// Hiding these controls now keeps them out of the capture taken 0.5 s later.
				mGUIbutton = false;
				mObj1button = false;
				mObj2button = false;

			}
			// Polled on every GUI event while this block is drawn; the move happens on the first
			// event after the file exists.
			if (Shot_Taken == true)
			{
				string path_init = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
				string path_end = folder + Screen_Shot_File_Name;
				if (File.Exists(path_init))
				{

					// Moves the file from app storage into the external folder; Shot_Taken is
					// cleared only after the move, so a file that never appears keeps it set and
					// the check repeats.
					File.Move(path_init, path_end);
					Shot_Taken = false;



				}
			}
		   // Whole-word button above the word row at the right edge: on 1000 x 600 it sits at x
		   // 810, y 417.6 (600 - 96 * 1.9), 190 x 96; the Return key triggers it as well.
		   if (Input.GetKeyDown(KeyCode.Return) ||GUI.Button(new Rect(Screen.width - spellphowidth,
		                          Screen.height - spellphoheight*1.9f,
		                          spellphowidth,
		                          spellphoheight), lang))
			{

		// Counts the replay first; only the default whole-word source starts, and the four part
		// sources are not stopped.
		defaultlangcounter();
			allobj1sound.Play ();
				allobj1soundUS.Stop ();
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
			}


			// Word buttons share y = height - spellphoheight and step by one button width: offsets
			// 4.8, 3.8, 2.8 and 1.8 give x 88, 278, 468 and 658 on a 1000-wide screen, edge to
			// edge, ending at 848.
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word1))
			{
				// Stops every source first so only the chosen part sound is heard.
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				// Value 1 selects the US source, while 0 and any other value play the default
				// source; the same rule holds for all four word buttons.
				if (dropdownvalue == 0)
				{

					wordsound1.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound1US.Play ();
				}
				else
				{

					wordsound1.Play ();
				}


			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.8f,
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word2))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound2.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound2US.Play ();
				}
				else
				{

					wordsound2.Play ();
				}
			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word3))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound3.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound3US.Play ();
				}
				else
				{


					wordsound3.Play ();
				}
			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word4))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound4.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound4US.Play ();
				}
				else
				{


					wordsound4.Play ();
				}
			}




			// The keys are read inside this block, so scaling works only while one set of controls
			// is shown, and the next found resets the scale.
			if (Input.GetKeyDown(KeyCode.KeypadPlus))
			{
				Obj1.transform.localScale += new Vector3(scaling, scaling, scaling);
			}
			if (Input.GetKeyDown(KeyCode.KeypadMinus))
			{
				Obj1.transform.localScale += new Vector3(-scaling, -scaling, -scaling);
			}
		}

		// Draws the same controls at the same positions while the card is tracked, with handlers
		// matching the block above.
		if (mGUIbutton1)
		{



			GUI.backgroundColor = Color.clear;

			if (GUI.Button(new Rect(Screen.width - buttonwidth,
						buttonheight + 10,
						buttonwidth,
						buttonheight), Snap))
			{
				// The same single-capture guard as the floating block, sharing one Invoke queue
				// with it.
				if (!IsInvoking("Screenshot"))
				{
					Invoke("Screenshot", 0.5f);

				}
				mGUIbutton1 = false;
				mObj1button = false;
				mObj2button = false;

			}
			// Either block can complete the pending move, whichever is drawn when the file
			// appears.
			if (Shot_Taken == true)
			{
				string path_init = Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name);
				string path_end = folder + Screen_Shot_File_Name;
				if (File.Exists(path_init))
				{

					File.Move(path_init, path_end);
					Shot_Taken = false;



				}
			}
			// Same position and Return shortcut as the floating lang button.
			if (Input.GetKeyDown(KeyCode.Return) ||GUI.Button(new Rect(Screen.width - spellphowidth,
				Screen.height - spellphoheight*1.9f,
				spellphowidth,
				spellphoheight), lang))
			{
		// Counts and replays the default whole-word sound exactly as the floating block does.
		defaultlangcounter();

				allobj1sound.Play ();
				allobj1soundUS.Stop ();
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
			}


			if (GUI.Button(new Rect(Screen.width - spellphowidth * 4.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word1))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				// The accent choice is read from dropdownvalue as refreshed by Update this frame.
				if (dropdownvalue == 0)
				{

					wordsound1.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound1US.Play ();
				}
				else
				{

					wordsound1.Play ();
				}

			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 3.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word2))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound2.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound2US.Play ();
				}
				else
				{

					wordsound2.Play ();
				}
			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 2.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word3))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound3.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound3US.Play ();
				}
				else
				{

					wordsound3.Play ();
				}
			}
			if (GUI.Button(new Rect(Screen.width - spellphowidth * 1.8f, 
						Screen.height - spellphoheight,
						spellphowidth,
						spellphoheight), word4))
			{
				allobj1sound.Stop ();
				wordsound1.Stop ();
				wordsound2.Stop();
				wordsound3.Stop();
				wordsound4.Stop();  
				allobj1soundUS.Stop ();
				wordsound1US.Stop ();
				wordsound2US.Stop();
				wordsound3US.Stop();
				wordsound4US.Stop();  
				allobj1soundTelugu.Stop ();
				allobj1soundHindi.Stop();
				if (dropdownvalue == 0)
				{

					wordsound4.Play ();
				}
				else if (dropdownvalue == 1)
				{

					wordsound4US.Play ();
				}
				else
				{

					wordsound4.Play ();
				}

			}





			// The keypad plus and minus keys do the same as in the floating block: each press adds
			// or subtracts scaling on every axis.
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
	/// Compares the tracker's name with fixed lowercase names in order and increments one matching
	/// field; the comparison is case-sensitive, and a name not in the list changes nothing.
	/// </summary>
	public void defaultlangcounter()
	{
		
			if (mTracker.TrackableName == "fan")
			{
			DefaultLang_Fan_Count = DefaultLang_Fan_Count + 1;
			Debug.Log ("DefaultLang_Fan_Count:" + DefaultLang_Fan_Count);
			}
			else if (mTracker.TrackableName == "van")
			{
			DefaultLang_Van_Count = DefaultLang_Van_Count + 1;
			Debug.Log ("DefaultLang_Van_Count:" + DefaultLang_Van_Count);
			}
			else if (mTracker.TrackableName == "tan")
			{
			DefaultLang_Tan_Count = DefaultLang_Tan_Count + 1;
			Debug.Log ("DefaultLang_Tan_Count:" + DefaultLang_Tan_Count);
		}
		else if (mTracker.TrackableName == "acap")
		{
			// The name acap counts into the Cap field, while cap below counts into the SamCap
			// field.
			DefaultLang_Cap_Count = DefaultLang_Cap_Count + 1;
			Debug.Log ("DefaultLang_Cap_Count:" + DefaultLang_Cap_Count);
		}
		else if (mTracker.TrackableName == "cap")
		{
			DefaultLang_SamCap_Count = DefaultLang_SamCap_Count + 1;
			Debug.Log ("DefaultLang_SamCap_Count:" + DefaultLang_SamCap_Count);
		}
		else if (mTracker.TrackableName == "man")
		{
			DefaultLang_Man_Count = DefaultLang_Man_Count + 1;
			Debug.Log ("DefaultLang_Man_Count:" + DefaultLang_Man_Count);
		}
		else if (mTracker.TrackableName == "map")
		{
			DefaultLang_Map_Count = DefaultLang_Map_Count + 1;
			Debug.Log ("DefaultLang_Map_Count:" + DefaultLang_Map_Count);
		}
		else if (mTracker.TrackableName == "nap")
		{
			DefaultLang_Nap_Count = DefaultLang_Nap_Count + 1;
			Debug.Log ("DefaultLang_Nap_Count:" + DefaultLang_Nap_Count);
		}
		else if (mTracker.TrackableName == "bag")
		{
			DefaultLang_Bag_Count = DefaultLang_Bag_Count + 1;
			Debug.Log ("DefaultLang_Bag_Count:" + DefaultLang_Bag_Count);
		}
		else if (mTracker.TrackableName == "flag")
		{
			DefaultLang_Flag_Count = DefaultLang_Flag_Count + 1;
			Debug.Log ("DefaultLang_Flag_Count:" + DefaultLang_Flag_Count);
		}
		else if (mTracker.TrackableName == "cat")
		{
			DefaultLang_Cat_Count = DefaultLang_Cat_Count + 1;
			Debug.Log ("DefaultLang_Cat_Count:" + DefaultLang_Cat_Count);
		}
		else if (mTracker.TrackableName == "hat")
		{
			DefaultLang_Hat_Count = DefaultLang_Hat_Count + 1;
			Debug.Log ("DefaultLang_Hat_Count:" + DefaultLang_Hat_Count);
		}
		else if (mTracker.TrackableName == "mat")
		{
			DefaultLang_Mat_Count = DefaultLang_Mat_Count + 1;
			Debug.Log ("DefaultLang_Mat_Count:" + DefaultLang_Mat_Count);
		}
		else if (mTracker.TrackableName == "frog")
		{
			DefaultLang_Frog_Count = DefaultLang_Frog_Count + 1;
			Debug.Log ("DefaultLang_Frog_Count:" + DefaultLang_Frog_Count);
		}
		else if (mTracker.TrackableName == "hog")
		{
			DefaultLang_Hog_Count = DefaultLang_Hog_Count + 1;
			Debug.Log ("DefaultLang_Hog_Count:" + DefaultLang_Hog_Count);
		}
		else if (mTracker.TrackableName == "jog")
		{
			DefaultLang_Jog_Count = DefaultLang_Jog_Count + 1;
			Debug.Log ("DefaultLang_Jog_Count:" + DefaultLang_Jog_Count);
		}
		else if (mTracker.TrackableName == "cog")
		{
			DefaultLang_Cog_Count = DefaultLang_Cog_Count + 1;
			Debug.Log ("DefaultLang_Cog_Count:" + DefaultLang_Cog_Count);
		}
		else if (mTracker.TrackableName == "ogall")
		{
			DefaultLang_OGAll_Count = DefaultLang_OGAll_Count + 1;
			Debug.Log ("DefaultLang_OGAll_Count:" + DefaultLang_OGAll_Count);
		}
		else if (mTracker.TrackableName == "hen")
		{
			DefaultLang_Hen_Count = DefaultLang_Hen_Count + 1;
			Debug.Log ("DefaultLang_Hen_Count:" + DefaultLang_Hen_Count);
		}
		else if (mTracker.TrackableName == "pen")
		{
			DefaultLang_Pen_Count = DefaultLang_Pen_Count + 1;
			Debug.Log ("DefaultLang_Pen_Count:" + DefaultLang_Pen_Count);
		}
		else if (mTracker.TrackableName == "when")
		{
			DefaultLang_When_Count = DefaultLang_When_Count + 1;
			Debug.Log ("DefaultLang_When_Count:" + DefaultLang_When_Count);
		}
		else if (mTracker.TrackableName == "men")
		{
			DefaultLang_Men_Count = DefaultLang_Men_Count + 1;
			Debug.Log ("DefaultLang_Men_Count:" + DefaultLang_Men_Count);
		}
		else if (mTracker.TrackableName == "ten")
		{
			DefaultLang_Ten_Count = DefaultLang_Ten_Count + 1;
			Debug.Log ("DefaultLang_Ten_Count:" + DefaultLang_Ten_Count);
		}
		else if (mTracker.TrackableName == "enall")
		{
			DefaultLang_ENAll_Count = DefaultLang_ENAll_Count + 1;
			Debug.Log ("DefaultLang_ENAll_Count:" + DefaultLang_ENAll_Count);
		}
		else if (mTracker.TrackableName == "cot")
		{
			DefaultLang_Cot_Count = DefaultLang_Cot_Count + 1;
			Debug.Log ("DefaultLang_Cot_Count:" + DefaultLang_Cot_Count);
		}
		else if (mTracker.TrackableName == "dot")
		{
			DefaultLang_Dot_Count = DefaultLang_Dot_Count + 1;
			Debug.Log ("DefaultLang_Dot_Count:" + DefaultLang_Dot_Count);
		}
		else if (mTracker.TrackableName == "got")
		{
			DefaultLang_Got_Count = DefaultLang_Got_Count + 1;
			Debug.Log ("DefaultLang_Got_Count:" + DefaultLang_Got_Count);
		}
		else if (mTracker.TrackableName == "pot")
		{
			DefaultLang_Pot_Count = DefaultLang_Pot_Count + 1;
			Debug.Log ("DefaultLang_Pot_Count:" + DefaultLang_Pot_Count);
		}
		else if (mTracker.TrackableName == "hot")
		{
			DefaultLang_Hot_Count = DefaultLang_Hot_Count + 1;
			Debug.Log ("DefaultLang_Hot_Count:" + DefaultLang_Hot_Count);
		}
		else if (mTracker.TrackableName == "otall")
		{
			DefaultLang_OTAll_Count = DefaultLang_OTAll_Count + 1;
			Debug.Log ("DefaultLang_OTAll_Count:" + DefaultLang_OTAll_Count);
		}
	}
	/// <summary>
	/// Uses the same name mapping as defaultlangcounter but writes the LocalLang fields, logging
	/// the new value each time.
	/// </summary>
	public void locallangcounter()
	{

		if (mTracker.TrackableName == "fan")
		{
			LocalLang_Fan_Count = LocalLang_Fan_Count + 1;
			Debug.Log ("LocalLang_Fan_Count:" + LocalLang_Fan_Count);
		}
		else if (mTracker.TrackableName == "van")
		{
			LocalLang_Van_Count = LocalLang_Van_Count + 1;
			Debug.Log ("LocalLang_Van_Count:" + LocalLang_Van_Count);
		}
		else if (mTracker.TrackableName == "tan")
		{
			LocalLang_Tan_Count = LocalLang_Tan_Count + 1;
			Debug.Log ("LocalLang_Tan_Count:" + LocalLang_Tan_Count);
		}
		else if (mTracker.TrackableName == "acap")
		{
			// As in the other counters, acap feeds the Cap field and cap the SamCap field.
			LocalLang_Cap_Count = LocalLang_Cap_Count + 1;
			Debug.Log ("LocalLang_Cap_Count:" + LocalLang_Cap_Count);
		}
		else if (mTracker.TrackableName == "cap")
		{
			LocalLang_SamCap_Count = LocalLang_SamCap_Count + 1;
			Debug.Log ("LocalLang_SamCap_Count:" + LocalLang_SamCap_Count);
		}
		else if (mTracker.TrackableName == "man")
		{
			LocalLang_Man_Count = LocalLang_Man_Count + 1;
			Debug.Log ("LocalLang_Man_Count:" + LocalLang_Man_Count);
		}
		else if (mTracker.TrackableName == "map")
		{
			LocalLang_Map_Count = LocalLang_Map_Count + 1;
			Debug.Log ("LocalLang_Map_Count:" + LocalLang_Map_Count);
		}
		else if (mTracker.TrackableName == "nap")
		{
			LocalLang_Nap_Count = LocalLang_Nap_Count + 1;
			Debug.Log ("LocalLang_Nap_Count:" + LocalLang_Nap_Count);
		}
		else if (mTracker.TrackableName == "bag")
		{
			LocalLang_Bag_Count = LocalLang_Bag_Count + 1;
			Debug.Log ("LocalLang_Bag_Count:" + LocalLang_Bag_Count);
		}
		else if (mTracker.TrackableName == "flag")
		{
			LocalLang_Flag_Count = LocalLang_Flag_Count + 1;
			Debug.Log ("LocalLang_Flag_Count:" + LocalLang_Flag_Count);
		}
		else if (mTracker.TrackableName == "cat")
		{
			LocalLang_Cat_Count = LocalLang_Cat_Count + 1;
			Debug.Log ("LocalLang_Cat_Count:" + LocalLang_Cat_Count);
		}
		else if (mTracker.TrackableName == "hat")
		{
			LocalLang_Hat_Count = LocalLang_Hat_Count + 1;
			Debug.Log ("LocalLang_Hat_Count:" + LocalLang_Hat_Count);
		}
		else if (mTracker.TrackableName == "mat")
		{
			LocalLang_Mat_Count = LocalLang_Mat_Count + 1;
			Debug.Log ("LocalLang_Mat_Count:" + LocalLang_Mat_Count);
		}
		else if (mTracker.TrackableName == "frog")
		{
			LocalLang_Frog_Count = LocalLang_Frog_Count + 1;
			Debug.Log ("LocalLang_Frog_Count:" + LocalLang_Frog_Count);
		}
		else if (mTracker.TrackableName == "hog")
		{
			LocalLang_Hog_Count = LocalLang_Hog_Count + 1;
			Debug.Log ("LocalLang_Hog_Count:" + LocalLang_Hog_Count);
		}
		else if (mTracker.TrackableName == "jog")
		{
			LocalLang_Jog_Count = LocalLang_Jog_Count + 1;
			Debug.Log ("LocalLang_Jog_Count:" + LocalLang_Jog_Count);
		}
		else if (mTracker.TrackableName == "cog")
		{
			LocalLang_Cog_Count = LocalLang_Cog_Count + 1;
			Debug.Log ("LocalLang_Cog_Count:" + LocalLang_Cog_Count);
		}
		else if (mTracker.TrackableName == "ogall")
		{
			LocalLang_OGAll_Count = LocalLang_OGAll_Count + 1;
			Debug.Log ("LocalLang_OGAll_Count:" + LocalLang_OGAll_Count);
		}
		else if (mTracker.TrackableName == "hen")
		{
			LocalLang_Hen_Count = LocalLang_Hen_Count + 1;
			Debug.Log ("LocalLang_Hen_Count:" + LocalLang_Hen_Count);
		}
		else if (mTracker.TrackableName == "pen")
		{
			LocalLang_Pen_Count = LocalLang_Pen_Count + 1;
			Debug.Log ("LocalLang_Pen_Count:" + LocalLang_Pen_Count);
		}
		else if (mTracker.TrackableName == "when")
		{
			LocalLang_When_Count = LocalLang_When_Count + 1;
			Debug.Log ("LocalLang_When_Count:" + LocalLang_When_Count);
		}
		else if (mTracker.TrackableName == "men")
		{
			LocalLang_Men_Count = LocalLang_Men_Count + 1;
			Debug.Log ("LocalLang_Men_Count:" + LocalLang_Men_Count);
		}
		else if (mTracker.TrackableName == "ten")
		{
			LocalLang_Ten_Count = LocalLang_Ten_Count + 1;
			Debug.Log ("LocalLang_Ten_Count:" + LocalLang_Ten_Count);
		}
		else if (mTracker.TrackableName == "enall")
		{
			LocalLang_ENAll_Count = LocalLang_ENAll_Count + 1;
			Debug.Log ("LocalLang_ENAll_Count:" + LocalLang_ENAll_Count);
		}
		else if (mTracker.TrackableName == "cot")
		{
			LocalLang_Cot_Count = LocalLang_Cot_Count + 1;
			Debug.Log ("LocalLang_Cot_Count:" + LocalLang_Cot_Count);
		}
		else if (mTracker.TrackableName == "dot")
		{
			LocalLang_Dot_Count = LocalLang_Dot_Count + 1;
			Debug.Log ("LocalLang_Dot_Count:" + LocalLang_Dot_Count);
		}
		else if (mTracker.TrackableName == "got")
		{
			LocalLang_Got_Count = LocalLang_Got_Count + 1;
			Debug.Log ("LocalLang_Got_Count:" + LocalLang_Got_Count);
		}
		else if (mTracker.TrackableName == "pot")
		{
			LocalLang_Pot_Count = LocalLang_Pot_Count + 1;
			Debug.Log ("LocalLang_Pot_Count:" + LocalLang_Pot_Count);
		}
		else if (mTracker.TrackableName == "hot")
		{
			LocalLang_Hot_Count = LocalLang_Hot_Count + 1;
			Debug.Log ("LocalLang_Hot_Count:" + LocalLang_Hot_Count);
		}
		else if (mTracker.TrackableName == "otall")
		{
			LocalLang_OTAll_Count = LocalLang_OTAll_Count + 1;
			Debug.Log ("LocalLang_OTAll_Count:" + LocalLang_OTAll_Count);
		}
	}
		
		/// <summary>
		/// Called from the found branch; if cat is found three times, Card_Cat_Count goes from 0 to
		/// 3 and the last log reads Card_Cat_Count:3.
		/// </summary>
		public void counter1()
		{

		if (mTracker.TrackableName == "fan")
		{
			Card_Fan_Count = Card_Fan_Count + 1;
			Debug.Log ("Card_Fan_Count:" + Card_Fan_Count);
		}
		else if (mTracker.TrackableName == "van")
		{
			Card_Van_Count = Card_Van_Count + 1;
			Debug.Log ("Card_Van_Count:" + Card_Van_Count);
		}
		else if (mTracker.TrackableName == "tan")
		{
			Card_Tan_Count = Card_Tan_Count + 1;
			Debug.Log ("Card_Tan_Count:" + Card_Tan_Count);
		}
		else if (mTracker.TrackableName == "acap")
		{
			// Keeps the same acap to Cap and cap to SamCap mapping as the other two counters.
			Card_Cap_Count = Card_Cap_Count + 1;
			Debug.Log ("Card_Cap_Count:" + Card_Cap_Count);
		}
		else if (mTracker.TrackableName == "cap")
		{
			Card_SamCap_Count = Card_SamCap_Count + 1;
			Debug.Log ("Card_SamCap_Count:" + Card_SamCap_Count);
		}
		else if (mTracker.TrackableName == "man")
		{
			Card_Man_Count = Card_Man_Count + 1;
			Debug.Log ("Card_Man_Count:" + Card_Man_Count);
		}
		else if (mTracker.TrackableName == "map")
		{
			Card_Map_Count = Card_Map_Count + 1;
			Debug.Log ("Card_Map_Count:" + Card_Map_Count);
		}
		else if (mTracker.TrackableName == "nap")
		{
			Card_Nap_Count = Card_Nap_Count + 1;
			Debug.Log ("Card_Nap_Count:" + Card_Nap_Count);
		}
		else if (mTracker.TrackableName == "bag")
		{
			Card_Bag_Count = Card_Bag_Count + 1;
			Debug.Log ("Card_Bag_Count:" + Card_Bag_Count);
		}
		else if (mTracker.TrackableName == "flag")
		{
			Card_Flag_Count = Card_Flag_Count + 1;
			Debug.Log ("Card_Flag_Count:" + Card_Flag_Count);
		}
		else if (mTracker.TrackableName == "cat")
		{
			Card_Cat_Count = Card_Cat_Count + 1;
			Debug.Log ("Card_Cat_Count:" + Card_Cat_Count);
		}
		else if (mTracker.TrackableName == "hat")
		{
			Card_Hat_Count = Card_Hat_Count + 1;
			Debug.Log ("Card_Hat_Count:" + Card_Hat_Count);
		}
		else if (mTracker.TrackableName == "mat")
		{
			Card_Mat_Count = Card_Mat_Count + 1;
			Debug.Log ("Card_Mat_Count:" + Card_Mat_Count);
		}
		else if (mTracker.TrackableName == "frog")
		{
			Card_Frog_Count = Card_Frog_Count + 1;
			Debug.Log ("Card_Frog_Count:" + Card_Frog_Count);
		}
		else if (mTracker.TrackableName == "hog")
		{
			Card_Hog_Count = Card_Hog_Count + 1;
			Debug.Log ("Card_Hog_Count:" + Card_Hog_Count);
		}
		else if (mTracker.TrackableName == "jog")
		{
			Card_Jog_Count = Card_Jog_Count + 1;
			Debug.Log ("Card_Jog_Count:" + Card_Jog_Count);
		}
		else if (mTracker.TrackableName == "cog")
		{
			Card_Cog_Count = Card_Cog_Count + 1;
			Debug.Log ("Card_Cog_Count:" + Card_Cog_Count);
		}
		else if (mTracker.TrackableName == "ogall")
		{
			Card_OGAll_Count = Card_OGAll_Count + 1;
			Debug.Log ("Card_OGAll_Count:" + Card_OGAll_Count);
		}
		else if (mTracker.TrackableName == "hen")
		{
			Card_Hen_Count = Card_Hen_Count + 1;
			Debug.Log ("Card_Hen_Count:" + Card_Hen_Count);
		}
		else if (mTracker.TrackableName == "pen")
		{
			Card_Pen_Count = Card_Pen_Count + 1;
			Debug.Log ("Card_Pen_Count:" + Card_Pen_Count);
		}
		else if (mTracker.TrackableName == "when")
		{
			Card_When_Count = Card_When_Count + 1;
			Debug.Log ("Card_When_Count:" + Card_When_Count);
		}
		else if (mTracker.TrackableName == "men")
		{
			Card_Men_Count = Card_Men_Count + 1;
			Debug.Log ("Card_Men_Count:" + Card_Men_Count);
		}
		else if (mTracker.TrackableName == "ten")
		{
			Card_Ten_Count = Card_Ten_Count + 1;
			Debug.Log ("Card_Ten_Count:" + Card_Ten_Count);
		}
		else if (mTracker.TrackableName == "enall")
		{
			Card_ENAll_Count = Card_ENAll_Count + 1;
			Debug.Log ("Card_ENAll_Count:" + Card_ENAll_Count);
		}
		else if (mTracker.TrackableName == "cot")
		{
			Card_Cot_Count = Card_Cot_Count + 1;
			Debug.Log ("Card_Cot_Count:" + Card_Cot_Count);
		}
		else if (mTracker.TrackableName == "dot")
		{
			Card_Dot_Count = Card_Dot_Count + 1;
			Debug.Log ("Card_Dot_Count:" + Card_Dot_Count);
		}
		else if (mTracker.TrackableName == "got")
		{
			Card_Got_Count = Card_Got_Count + 1;
			Debug.Log ("Card_Got_Count:" + Card_Got_Count);
		}
		else if (mTracker.TrackableName == "pot")
		{
			Card_Pot_Count = Card_Pot_Count + 1;
			Debug.Log ("Card_Pot_Count:" + Card_Pot_Count);
		}
		else if (mTracker.TrackableName == "hot")
		{
			Card_Hot_Count = Card_Hot_Count + 1;
			Debug.Log ("Card_Hot_Count:" + Card_Hot_Count);
		}
		else if (mTracker.TrackableName == "otall")
		{
			// The name otall is the last one checked; any later name reaches no branch, and no
			// counter changes.
			Card_OTAll_Count = Card_OTAll_Count + 1;
			Debug.Log ("Card_OTAll_Count:" + Card_OTAll_Count);
		}
	}
}
