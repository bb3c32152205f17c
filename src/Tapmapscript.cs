/*
 * Shows one Vuforia trackable's content with four word buttons in a single language. A found
 * status enables the child objects and buttons and plays the sentence clip, while a lost status
 * disables them and stops all five clips. Each word method plays its own clip and stops the other
 * three words, leaving the sentence clip running. There is no dropdown, GUI or saved setting here.
 */
using UnityEngine;
using Vuforia;

public class Tapmapscript : MonoBehaviour, ITrackableEventHandler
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

	/// <summary>
	/// If there is no TrackableBehaviour on this GameObject, nothing is registered and no tracking
	/// callbacks arrive.
	/// </summary>
	void Start()
	{
		mTracker = GetComponent<TrackableBehaviour>(  );
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
	}
	void Update()
	{
	}
	/// <summary>
	/// Implementation of the ITrackableEventHandler function called when the
	/// tracking state changes.
	/// </summary>
	public void OnTrackableStateChanged( TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		// Found statuses are DETECTED, TRACKED and EXTENDED_TRACKED. The first button's active
		// flag marks the card as shown, so the buttons must start inactive in the scene, or the
		// first found status returns early and nothing appears.
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED ||
			newStatus == TrackableBehaviour.Status.TRACKED) 
		{
			// a change between found statuses leaves the card and its sentence as they are
			if (ThisButton.activeSelf)
				return;
			OnTrackingFound();
			ThisButton.SetActive(true);
			IsButton.SetActive(true);
			AButton.SetActive(true);
            ObjButton.SetActive(true);
            AllAudio.Play ();
		}
		else
		{
			// Any other status lands here and silences every clip, the sentence included.
			OnTrackingLost();
			ThisButton.SetActive(false);
			IsButton.SetActive(false);
			AButton.SetActive(false);
            ObjButton.SetActive(false);

			thisAudio.Stop ();
			isAudio.Stop ();
			aAudio.Stop ();
            Obj4Audio.Stop ();
            AllAudio.Stop ();
		}
	}



	/// <summary>
	/// The true argument pulls in inactive renderers and colliders; terrains and canvases come only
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
		// Play restarts the clip if it is already playing; the sentence clip is left alone.
		thisAudio.Play ();
		isAudio.Stop ();
		aAudio.Stop ();
        Obj4Audio.Stop ();
       
    }


	public void isButton()
	{
		thisAudio.Stop ();
		isAudio.Play ();
		aAudio.Stop ();
        Obj4Audio.Stop ();
        
    }

	public void aButton()
	{
		thisAudio.Stop ();

		isAudio.Stop ();
		aAudio.Play ();
        Obj4Audio.Stop ();

    }
    

    /// <summary>
    /// Same pattern for the object clip: it plays, and the three other words stop.
    /// </summary>
    public void objectButton()
    {
        thisAudio.Stop();
        isAudio.Stop();
        aAudio.Stop();
        Obj4Audio.Play();
       

    }
   
}
