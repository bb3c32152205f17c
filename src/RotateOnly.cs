/*
 * Controls one tracked letter card: detection resets the model's pose, plays the word clip and
 * shows an OnGUI overlay of snapshot, rotate, spell and phonics buttons, while loss hides the
 * overlay and stops audio. Update resizes the buttons from the screen size each frame, and OnGUI
 * draws them from those sizes. A snapshot runs as a chain of delays: the snap button hides the
 * overlay, Screenshot fires 0.5 s later, EnableGUI 0.5 s after that, and OnGUI then moves the
 * capture into the gallery folder.
 */
using UnityEngine;
using Vuforia;

public class RotateOnly : MonoBehaviour,ITrackableEventHandler {

	public Texture2D Rotate;
	public GameObject Object;
	public float rotationSpeed = 70.0f;
	private  TrackableBehaviour mTracker;
	private bool mShowGUIButton;
	public float spellphowidth;
	public float spellphoheight;
	public float buttonwidth;
	public float buttonheight;
	public float ObjectRotationX;
	public float ObjectRotationY;
	public float ObjectRotationZ;
	public AudioSource Word;
	public AudioSource Phonic;
	public GameObject Swap;
	public Texture2D Snap;
	public Texture2D Spell;
	public Texture2D Phonics;
	int Screen_Shot_Count = 0;
	bool Shot_Taken = false;
	string Screen_Shot_File_Name;
	string folder;
	public AudioSource camclick;

	
	// Use this for initialization
	void Start () {
		// Without a TrackableBehaviour on this object no status events arrive, so the overlay
		// never appears.
		mTracker = GetComponent<TrackableBehaviour>();
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
		
		// Records the model's starting angles; each new detection writes them back, so earlier
		// turning is undone.
		ObjectRotationX =  Object.transform.localEulerAngles.x;
		ObjectRotationY =  Object.transform.localEulerAngles.y;
		ObjectRotationZ =  Object.transform.localEulerAngles.z;
		
		// Write Screenshot to External.
		folder = "/mnt/sdcard/DCIM/ABCLearn/";
		if (!System.IO.Directory.Exists(folder))
		{
			System.IO.Directory.CreateDirectory(folder);
		}

	}
	
	// Update is called once per frame
	void Update () {

		// Sizes are fractions of the screen; on 1920x1080 the spell and phonics buttons come to
		// about 365x173 and the others to about 307x173.
		spellphowidth = Screen.width * 0.19f;
		spellphoheight = Screen.height* 0.16f;
		
		buttonwidth = Screen.width * 0.16f;
		buttonheight = Screen.height * 0.16f;
	
	}

	public void RotationLeftButton()
	{
		// Degrees per second around Y, scaled by frame time; at the default of 70 a full turn
		// takes about five seconds.
		Object.transform.Rotate(0.0f,rotationSpeed * Time.deltaTime,0.0f);

	}

	public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)      
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
		    newStatus == TrackableBehaviour.Status.TRACKED ||
		    newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			mShowGUIButton = true;
			Object.transform.localEulerAngles = new Vector3(ObjectRotationX,ObjectRotationY,ObjectRotationZ);
			Word.Play();
		}
		else
		{
			mShowGUIButton = false;
			Word.Stop();
			Phonic.Stop();
		}
	}

	void Screenshot()
	{
		Screen_Shot_Count++;
		Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" +  System.DateTime.Now.ToString ("yyyy-MM-dd-hh-mm-ss") + ".png";
		
		Application.CaptureScreenshot(Screen_Shot_File_Name);
		camclick.Play();
		Shot_Taken = true;
		if (!IsInvoking("EnableGUI"))
		{
			Invoke("EnableGUI", 0.5f);
		}
		
	}
	void EnableGUI()
	{
		mShowGUIButton = true;
		Swap.SetActive(true);
		
	}	
	
	void OnGUI()
	{

		if (mShowGUIButton)
		{

			GUI.backgroundColor = Color.clear;

			if (GUI.Button(new Rect(Screen.width - buttonwidth, buttonheight+10 , buttonwidth, buttonheight), Snap))
			{
				// Hiding the overlay now and capturing 0.5 s later keeps the buttons out of the
				// picture, and the IsInvoking check stops repeated taps from queuing extra
				// captures.
				if (!IsInvoking("Screenshot"))
				{
					Invoke("Screenshot", 0.5f);
				}
				mShowGUIButton = false;
				Swap.SetActive(false);
				
			}
			
			// Move Screenshot to Phone Gallery.
			if(Shot_Taken == true)
			{
				string SourceFile = System.IO.Path.Combine(Application.persistentDataPath,Screen_Shot_File_Name);
				
				string DestFile = folder + Screen_Shot_File_Name;
				// The capture may not exist yet, so this check repeats on later OnGUI calls until
				// the move succeeds and clears Shot_Taken.
				if(System.IO.File.Exists(SourceFile))
				{
					System.IO.File.Move(SourceFile,DestFile);
					Shot_Taken = false;
				}
			}
			
			if (GUI.RepeatButton(new Rect(-5, (buttonheight*4)+10, buttonwidth, buttonheight), Rotate))
			{
				RotationLeftButton();
				
			}

		if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height-(spellphoheight*1.9f), spellphowidth, spellphoheight), Spell)){
				// Each audio button stops the other clip first, so word and phonics do not play
				// over each other.
				Phonic.Stop();
				Word.Play();
				
			}

		if (GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height-(spellphoheight), spellphowidth, spellphoheight), Phonics)){
				Word.Stop();
				Phonic.Play();
				
			}


		}
	}
}
