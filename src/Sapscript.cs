/*
 * Ties one Vuforia image target to three buttons and four clips in a single language. Start
 * registers this script as the target's tracking handler. A found status, when ThisButton is not
 * yet active, enables the target's child components, shows the buttons and plays AllAudio. Any
 * other status hides everything and stops all four clips. The public handlers each play at most
 * one clip and stop the others among thisAudio, isAudio and Obj4Audio.
 */
using UnityEngine;
using Vuforia;

public class Sapscript : MonoBehaviour, ITrackableEventHandler
{
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject ObjButton;
    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource Obj4Audio;
    public AudioSource AllAudio;

    private TrackableBehaviour mTracker;


    // Use this for initialization
    void Start()
    {
        // If no TrackableBehaviour is on this object, nothing is registered and the buttons never
        // appear.
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }
    }


    // Update is called once per frame
    void Update()
    {

    }

    // Implementation of the ITrackableEventHandler function called when the
    // tracking state changes.
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Any status other than these three goes to the loss branch.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // a change between found statuses leaves the card and its sentence as they are
            if (ThisButton.activeSelf)
                return;
            // ThisButton only becomes active after this point, so the activeSelf check above lets
            // this setup run once per tracking session.
            OnTrackingFound();


            ThisButton.SetActive(true);
            IsButton.SetActive(true);
            ObjButton.SetActive(true);


            // Plays on each new find. No other clip is stopped first.
            AllAudio.Play();
        }
        else
        {
            OnTrackingLost();

            // Hiding ThisButton also re-arms the activeSelf guard for the next find.
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            ObjButton.SetActive(false);

            // All four sources are stopped so no clip keeps playing after tracking is lost.
            thisAudio.Stop();
            isAudio.Stop();

            Obj4Audio.Stop();
            AllAudio.Stop();

        }
    }



    private void OnTrackingFound()
    {
        // Renderers and colliders include inactive children because true is passed. Terrains and
        // canvases are collected only when active.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();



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
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = true;
        }

        // Enable canvas':
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = true;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }


    private void OnTrackingLost()
    {
        // Same lookups as OnTrackingFound, with every component disabled.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();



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
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = false;
        }

        // Disable canvas':
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }



    /// <summary>
    /// Plays thisAudio and stops isAudio and Obj4Audio; AllAudio is left playing.
    /// </summary>
    public void thisButton()
    {
        thisAudio.Play();
        isAudio.Stop();

        Obj4Audio.Stop();
    }
    /// <summary>
    /// Plays isAudio and stops the other two button clips; AllAudio is not touched.
    /// </summary>
    public void isButton()
    {
        thisAudio.Stop();
        isAudio.Play();

        Obj4Audio.Stop();
    }
    /// <summary>
    /// Plays nothing. It only stops the three button clips.
    /// </summary>
    public void aButton()
    {
        thisAudio.Stop();
        isAudio.Stop();
        Obj4Audio.Stop();
    }

    /// <summary>
    /// Stops thisAudio and isAudio, then plays Obj4Audio.
    /// </summary>
    public void objectButton()
    {

        thisAudio.Stop();
        isAudio.Stop();

        Obj4Audio.Play();
    }
}
