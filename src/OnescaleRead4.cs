/*
 * Lets the keypad resize a model while its Vuforia target is in view. Start records the model's
 * scale and registers for tracking callbacks from the TrackableBehaviour on this object, and each
 * state change sets the flag OnGUI checks before applying keypad plus or minus steps.
 */
using UnityEngine;
using Vuforia;
public class OnescaleRead4 : MonoBehaviour, ITrackableEventHandler {
	private TrackableBehaviour mTracker;
	private bool mShowGUIButton = false;
	public GameObject Object1;
	public Vector3 Object1Vector ;
	public float scaling = 0.01f;
	// Use this for initialization
	void Start () {
		Object1Vector = Object1.transform.localScale;
		mTracker = GetComponent<TrackableBehaviour>();
		if (mTracker)
		{
			mTracker.RegisterTrackableEventHandler(this);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnTrackableStateChanged(
			TrackableBehaviour.Status previousStatus,
			TrackableBehaviour.Status newStatus)
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED ||
			newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
		{
			mShowGUIButton = true;
			// Restores the size captured in Start, so any keypad resizing is undone each time a
			// tracked state is reported.
			Object1.transform.localScale = Object1Vector;


		}
		else
		{
			mShowGUIButton = false;
		}
	}
	void OnGUI()
	{
		if (mShowGUIButton) {
			// Each press changes every axis by scaling, with no clamp: from 1, 100 minus presses
			// at 0.01 bring the scale to about zero.
			if (Input.GetKeyDown (KeyCode.KeypadPlus)) {
				Object1.transform.localScale += new Vector3 (scaling, scaling, scaling);
			}
			if (Input.GetKeyDown (KeyCode.KeypadMinus)) {
				Object1.transform.localScale += new Vector3 (-scaling, -scaling, -scaling);
			}
		}
	}
}
