/*
 * Runs one Vuforia trackable with four word buttons. A found status shows the child objects and
 * buttons, plays the whole sentence in the dropdown's language and hides the MSG prompt under
 * Canvas; a lost status undoes this and stops every clip. Option 0 selects the clips whose fields
 * end in US, and any other option selects the plain ones. The option is saved to PlayerPrefs each
 * frame and restored in Start. While the target is shown, OnGUI draws two replay buttons at the
 * right edge, and the word methods stop only the other words, so a word can play over the
 * sentence.
 */
using UnityEngine;
using Vuforia;
using System;
using UnityEngine.UI;

public class Tanscriptt : MonoBehaviour, ITrackableEventHandler
{
	public GameObject ThisButton;
	public GameObject IsButton;
	public GameObject AButton;
    public GameObject ObjButton;

    public AudioSource thisAudio;
	public AudioSource isAudio;
	public AudioSource aAudio;
   
    public AudioSource Obj4Audio;

    public AudioSource AllAudio;




    private TrackableBehaviour mTracker;

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
   
    public AudioSource Obj4AudioUS;

   
    public AudioSource AllAudioUS;

    /// <summary>
    /// Played only by the lower replay button on a non-zero option; the lost branch stops it along
    /// with the rest.
    /// </summary>
    public AudioSource AllAudioTel;

    public Dropdown dropdownindex;
    public int dropdownvalue;
    int savedvalue;
    /// <summary>
    /// Set on the first found status and cleared on loss; it gates OnGUI and keeps repeated found
    /// statuses from replaying the sentence.
    /// </summary>
    private bool mButton = false;


    public float spellphowidth;
    public float spellphoheight;



    public Texture2D secondlang;
    public Texture2D locallang;

    void OnGUI()
    {
        if (mButton == true)
        {
            GUI.backgroundColor = Color.clear;
            // Lower button at the right edge: on a 1280x720 screen it is 243.2 by 115.2 at y 720 -
            // 1.9*115.2 = 501.12. Return reaches it only on option 0, where the branch below plays
            // AllAudioUS.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight*1.9f, spellphowidth, spellphoheight), secondlang))
            {




                // A click plays AllAudioUS on option 0 and AllAudioTel on any other.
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


        if (mButton == true)
        {
            GUI.backgroundColor = Color.clear;
            // Upper button at y 720 - 3*115.2 = 374.4 on the same screen, just above the lower
            // one. A click plays AllAudio on any option, and Return reaches it on non-zero
            // options.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 3f, spellphowidth, spellphoheight), locallang))
            {
                AllAudio.Play();
            }
        }
    }


    /// <summary>
    /// The option is copied for OnGUI and saved every frame, so no change handler is needed, and
    /// the choice is shared with Satscriptt through the same key.
    /// </summary>
    void Update()
    {
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);



        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
    }
    void Start()
	{
		mTracker = GetComponent<TrackableBehaviour>(  );
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}

        // GetInt gives 0 for a key never saved, so the first launch starts on option 0.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");




    }
	/// <summary>
	/// Implementation of the ITrackableEventHandler function called when the
	/// tracking state changes.
	/// </summary>
	public void OnTrackableStateChanged( TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
        
        // Any status other than DETECTED, TRACKED or EXTENDED_TRACKED is treated as lost.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED ||
			newStatus == TrackableBehaviour.Status.TRACKED) 
		{
			// a change between found statuses leaves the card and its sentence as they are
			if (mButton)
				return;
			
		
			OnTrackingFound();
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

            // Find Game Object
            GameObject canvas = GameObject.Find("Canvas");

            // Set Active State
            canvas.transform.Find("MSG").gameObject.SetActive(false);
        }
		else
		{
            
            


            // Stops the clips of both languages, so nothing keeps playing after the card leaves
            // view.
            OnTrackingLost();
			ThisButton.SetActive(false);
			IsButton.SetActive(false);
			AButton.SetActive(false);
            ObjButton.SetActive(false);
           
            mButton = false;

			thisAudio.Stop ();
			isAudio.Stop ();
			aAudio.Stop ();
         
            Obj4Audio.Stop ();
         
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            Obj4AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();
            GameObject canvas = GameObject.Find("Canvas");

            // Set Active State
            canvas.transform.Find("MSG").gameObject.SetActive(true);
        }
	}



	/// <summary>
	/// Inactive children count for renderers and colliders only; terrains and canvases are gathered
	/// from active objects.
	/// </summary>
	private void OnTrackingFound()
	{
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
		Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


		// Enable rendering:
		foreach (Renderer component in rendererComponents)
			component.enabled = true;

		// Enable colliders:
		foreach (Collider component in colliderComponents)
			component.enabled = true;

		// Enable terrains
		foreach (Terrain terrain in terrainComponents)
			terrain.enabled = true;

		// Enable canvas
		foreach (Canvas canvas in canvasComponents)
			canvas.enabled = true;

		Debug.Log("Trackable " + mTracker.TrackableName + " found");
	}


	private void OnTrackingLost()
	{
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
		Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


		// Disable rendering:
		foreach (Renderer component in rendererComponents)
			component.enabled = false;

		// Disable colliders:
		foreach (Collider component in colliderComponents)
			component.enabled = false;


		// Disable terrains
		foreach (Terrain terrain in terrainComponents)
			terrain.enabled = false;

		// Disable canvas
		foreach (Canvas canvas in canvasComponents)
			canvas.enabled = false;

		Debug.Log("Trackable " + mTracker.TrackableName + " lost");
	}

	//Buttons

	public void thisButton()
	{
        // Stops only the other three words. The sentence clips keep playing, so the word can sound
        // over the sentence, and Play restarts this clip if it is already playing.
        if (dropdownindex.value == 0)
        {
            thisAudioUS.Play();
        }
        else
        {
            thisAudio.Play();
        }

        isAudio.Stop();
        isAudioUS.Stop();
		aAudio.Stop();
		aAudioUS.Stop();
        Obj4Audio.Stop ();
        Obj4AudioUS.Stop();
       

    }


	public void isButton()
	{
		thisAudio.Stop ();
		thisAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            isAudioUS.Play();
        }
        else
        {
            isAudio.Play();
        }
        aAudio.Stop ();
        aAudioUS.Stop();
        Obj4Audio.Stop ();
        Obj4AudioUS.Stop();
        
    }

	public void aButton()
	{
		thisAudio.Stop ();
		thisAudioUS.Stop();
		isAudio.Stop ();
		isAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            aAudioUS.Play();
        }
        else
        {
            aAudio.Play();
        }
        Obj4Audio.Stop ();
        Obj4AudioUS.Stop();
    }
 

    /// <summary>
    /// Like the other word methods, this leaves its own two clips alone and stops the remaining
    /// words.
    /// </summary>
    public void objectButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            Obj4AudioUS.Play();
        }
        else
        {
            Obj4Audio.Play();
        }

    }

   

}
