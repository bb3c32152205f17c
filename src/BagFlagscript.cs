using UnityEngine;
using Vuforia;
using UnityEngine.UI; 

public class BagFlagscript : MonoBehaviour, ITrackableEventHandler {
    public GameObject TheButton1;
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject AButton;
    public GameObject TheButton2;
    public GameObject ObjButton;
    
    public AudioSource theAudio1;
    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource aAudio;
    public AudioSource theAudio2;
    public AudioSource Obj4Audio;
    public AudioSource AllAudio;

    private TrackableBehaviour mTracker;
    private bool mShowGUIButton = false;
    public float spellphowidth;
	public float spellphoheight;
	public float buttonwidth;
	public float buttonheight;
	
	public GameObject Swap;
	public Texture2D Snap;
	private int Screen_Shot_Count = 0;
	private bool Shot_Taken = false;
	
	private string Screen_Shot_File_Name;
	private string folder;
	
	public AudioSource camclick;

	public AudioSource theAudio1US;
	public AudioSource thisAudioUS;
	public AudioSource isAudioUS;
	public AudioSource aAudioUS;
	public AudioSource theAudio2US;
	public AudioSource Obj4AudioUS;
	public AudioSource AllAudioUS;
	public AudioSource AllAudioTel;

	public Dropdown dropdownindex;
	public int dropdownvalue;
	private int savedvalue;
	
	private bool mButton = false;
	
	public Texture2D secondlang;
	public Texture2D locallang;
	
	private void OnGUI() {
		if (mButton) {
			GUI.backgroundColor = Color.clear;
				if ((Input.GetKeyDown (KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(Screen.width-spellphowidth, Screen.height - spellphoheight*1.9f,spellphowidth, spellphoheight),secondlang)) {
					if (dropdownvalue == 0)
					{
						AllAudioUS.Play();
					}
					else
					{
						AllAudioTel.Play();
					}
				}
		}
		if (mButton) {

			GUI.backgroundColor = Color.clear;
				if ((Input.GetKeyDown (KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width-spellphowidth, Screen.height - spellphoheight*3f,spellphowidth, spellphoheight),locallang)) {
					AllAudio.Play();
				}
		}
	}


	
    private void Start() {
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker) {
            mTracker.RegisterTrackableEventHandler(this);
        }
		
		folder = "/mnt/sdcard/DCIM/ABCLearn/";
		if (!System.IO.Directory.Exists(folder))
			System.IO.Directory.CreateDirectory(folder);
		
		dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

    }

    private void Update() {
		spellphowidth = Screen.width * 0.19f;
		spellphoheight = Screen.height * 0.16f;
		buttonwidth = Screen.width * 0.16f;
		buttonheight = Screen.height * 0.16f;

		dropdownvalue = dropdownindex.value;
		PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus) {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
        newStatus == TrackableBehaviour.Status.TRACKED || 
        newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED) {
            // a change between found statuses leaves the card and its sentence as they are
            if (mButton)
                return;
            OnTrackingFound();
            TheButton1.SetActive(true);
            TheButton2.SetActive(true);
            ThisButton.SetActive(true);
            IsButton.SetActive(true);
            AButton.SetActive(true);
            ObjButton.SetActive(true);
            mButton = true;
			if (dropdownindex.value == 0)
			{
 				AllAudioUS.Play();
 			}
			else
			{
				AllAudio.Play();
			}

			GameObject myCanvas = GameObject.Find("Canvas");
			myCanvas.transform.Find("MSG").gameObject.SetActive(false);
		}
        else {
            OnTrackingLost();
            TheButton1.SetActive(false);
            TheButton2.SetActive(false);
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);
            mButton = false;
            theAudio1.Stop();
            theAudio2.Stop();
            thisAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            AllAudio.Stop();
            theAudio1US.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            Obj4AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();

			GameObject myCanvas = GameObject.Find("Canvas");
			myCanvas.transform.Find("MSG").gameObject.SetActive(true);
        }
    }

    private void OnTrackingFound(){
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();

		Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

        foreach (Renderer component in rendererComponents){
            component.enabled = true;
        }
        
        foreach (Collider component in colliderComponents) {
            component.enabled = true;
        }
        
        foreach (Terrain component in terrainComponents) {
            component.enabled = true;
        }
        
        foreach (Canvas component in canvasComponents) {
            component.enabled = true;
        }
        
        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }

    private void OnTrackingLost() {
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

        foreach (Renderer component in rendererComponents) {
            component.enabled = false;
        }

        foreach (Collider component in colliderComponents) {
            component.enabled = false;
        }
        
        foreach (Terrain component in terrainComponents) {
            component.enabled = false;
        }
        
        foreach (Canvas component in canvasComponents) {
            component.enabled = false;
        }
        
        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }
    
    public void theButton() {
			if (dropdownindex.value == 0)
 			theAudio1US.Play();
			else
 			theAudio1.Play();
		
		thisAudio.Stop();
		thisAudioUS.Stop();
		isAudio.Stop();
		isAudioUS.Stop();
		aAudio.Stop();
		aAudioUS.Stop();
		Obj4Audio.Stop();
		Obj4AudioUS.Stop();
		AllAudio.Stop();
		AllAudioUS.Stop();
		AllAudioTel.Stop();
    }
    
    public void thisButton() {
		theAudio1.Stop();
		theAudio1US.Stop();
		
			if (dropdownindex.value == 0)
 			thisAudioUS.Play();
			else
 			thisAudio.Play();
		
		isAudio.Stop();
		isAudioUS.Stop();
		aAudio.Stop();
		aAudioUS.Stop();
		Obj4Audio.Stop();
		Obj4AudioUS.Stop();
		AllAudio.Stop();
		AllAudioUS.Stop();
		AllAudioTel.Stop();
    }
    
    public void isButton() {
		theAudio1.Stop();
		theAudio1US.Stop();
		thisAudio.Stop();
		thisAudioUS.Stop();
		
			if (dropdownindex.value == 0)
 			isAudioUS.Play();
			else
 			isAudio.Play();
		aAudio.Stop();
		aAudioUS.Stop();
		Obj4Audio.Stop();
		Obj4AudioUS.Stop();
		AllAudio.Stop();
		AllAudioUS.Stop();
		AllAudioTel.Stop();
    }
    
    public void aButton() {
		theAudio1.Stop();
		theAudio1US.Stop();
		thisAudio.Stop();
		thisAudioUS.Stop();
		isAudio.Stop();
		isAudioUS.Stop();
		
			if (dropdownindex.value == 0)
 			aAudioUS.Play();
			else
 			aAudio.Play();
		Obj4Audio.Stop();
		Obj4AudioUS.Stop();
		AllAudio.Stop();
		AllAudioUS.Stop();
		AllAudioTel.Stop();
    }
    
    public void objectButton() {
		theAudio1.Stop();
		theAudio1US.Stop();
		thisAudio.Stop();
		thisAudioUS.Stop();
		isAudio.Stop();
		isAudioUS.Stop();
		aAudio.Stop();
		aAudioUS.Stop();
		
		if (dropdownindex.value == 0)
 		Obj4AudioUS.Play();
 			else
 		Obj4Audio.Play();

 		AllAudio.Stop();
 		AllAudioUS.Stop();
 		AllAudioTel.Stop();
				
    }
    
	private void Screenshot() {
		Screen_Shot_Count++;
		Screen_Shot_File_Name = "ABCLearn_" + mTracker.TrackableName + "_" + System.DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss") + ".png";
        Application.CaptureScreenshot(Screen_Shot_File_Name);
		camclick.Play();
		Shot_Taken = true;
		if (!IsInvoking("EnableGUI"))
			Invoke("EnableGUI", 0.5f);
	}
	
	private void EnableGUI() {
		mShowGUIButton = true;
	    Swap.SetActive(true);
	    // the picture moves from the app's folder into the picture folder made in Start
	    System.IO.File.Move(System.IO.Path.Combine(Application.persistentDataPath, Screen_Shot_File_Name), folder + Screen_Shot_File_Name);
	}
}
