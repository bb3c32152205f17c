/*
 * Shows and hides a picture's word buttons and sounds as the camera finds and loses it. Start
 * registers this script with the TrackableBehaviour on the same object, and that behaviour then
 * calls OnTrackableStateChanged on each status change. A found status enables the child
 * components, shows the four buttons and plays the full recording. Any other status hides
 * everything and stops all five sources. The four button handlers each play one word and stop the
 * other three.
 */
using UnityEngine;
using Vuforia;

public class buttonScript : MonoBehaviour, ITrackableEventHandler {

	public GameObject ThisButton;
	public GameObject IsButton;
	public GameObject AButton;
	public GameObject ObjButton;
	public AudioSource thisAudio;
	public AudioSource isAudio;
	public AudioSource aAudio;
	public AudioSource Obj4Audio;
	public AudioSource AllAudio;
	/// <summary>
	/// Stays null when the object has no TrackableBehaviour; then no status callbacks arrive and
	/// nothing is ever shown.
	/// </summary>
	TrackableBehaviour mTracker;

	void Start()
	{
		mTracker = GetComponent<TrackableBehaviour>();
		// A Unity object tests false when it is missing or destroyed, so registration is skipped
		// rather than throwing.
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
	}

	void Update()
	{
      
	}

	public void OnTrackableStateChanged(
		TrackableBehaviour.Status previousStatus,
		TrackableBehaviour.Status newStatus)
	{
		// Only these three statuses count as visible; every other status falls through to the
		// hiding branch.
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			// a change between found statuses leaves the card and its sentence as they are
			if (ThisButton.activeSelf)
				return;
			OnTrackingFound();
			ThisButton.SetActive(true);
			IsButton.SetActive (true);
			AButton.SetActive (true);
			ObjButton.SetActive (true);
			// AllAudio plays each time the card comes into view.
			AllAudio.Play ();
		}
		else
		{
			OnTrackingLost();
			ThisButton.SetActive(false);
			IsButton.SetActive (false);
			AButton.SetActive (false);
			ObjButton.SetActive (false);
			// All five sources are stopped here, so no word or recording keeps sounding after the
			// picture leaves view.
			thisAudio.Stop ();
			isAudio.Stop ();
			aAudio.Stop ();
			Obj4Audio.Stop ();
			AllAudio.Stop ();
		}
	}

	private void OnTrackingFound()
	{
		// Renderers and colliders are collected with inactive children included, while terrains
		// and canvases include only active ones.
		Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
		Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
		Terrain[] terrainComponents = GetComponentsInChildren<Terrain> ();
		Canvas[] canvasComponents = GetComponentsInChildren<Canvas> ();

		// Enable rendering:
		foreach (Renderer component in rendererComponents)
			component.enabled = true;

		// Enable colliders:
		foreach (Collider component in colliderComponents)
			component.enabled = true;

		foreach (Terrain component in terrainComponents)
			component.enabled = true;

		foreach (Canvas component in canvasComponents)
			component.enabled = true;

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

		foreach (Terrain component in terrainComponents)
			component.enabled = false;

		foreach (Canvas component in canvasComponents)
			component.enabled = false;

		Debug.Log("Trackable " + mTracker.TrackableName + " lost");
	}

	/// <summary>
	/// The handlers leave AllAudio alone, so a single word can sound over the full recording.
	/// </summary>
	public void thisButton()
	{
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

	public void objectButton()
	{
		thisAudio.Stop ();
		isAudio.Stop ();
		aAudio.Stop ();
		Obj4Audio.Play ();
	}
}
