/*
 * Shows four word buttons and plays one recorded sentence when a Vuforia target is found, then
 * hides them and stops all audio when it is lost. Start registers the component for tracking
 * events. OnTrackableStateChanged uses whether ThisButton is active as its tracked flag. Each of
 * the four public word methods plays one word clip and stops the other three words.
 */
using UnityEngine;
using Vuforia;


public class Mapscript : MonoBehaviour, ITrackableEventHandler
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

    /// <summary>
    /// Null when this GameObject has no TrackableBehaviour. Then no handler is registered and no
    /// tracking events arrive.
    /// </summary>
    private TrackableBehaviour mTracker;



    void Start()
    {
        this.mTracker = GetComponent<TrackableBehaviour>();
        if (this.mTracker !=null)
        {
            this.mTracker.RegisterTrackableEventHandler(this);
        }
    }

    /// <summary>
    /// Empty because all work is driven by tracking events and word method calls.
    /// </summary>
    void Update()
    {

    }

    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // a change between found statuses leaves the card and its sentence as they are
            if (ThisButton.activeSelf)
                return;
            // ThisButton.activeSelf serves as the tracked flag. ThisButton has to start inactive
            // in the scene, or the first found status returns early and nothing is shown.
            OnTrackingFound();
            ThisButton.SetActive(true);
            IsButton.SetActive(true);
            AButton.SetActive(true);
            ObjButton.SetActive(true); //BTN
            // Plays the full sentence once per found transition.
            AllAudio.Play();
                        
        }
        else
        {
            // Runs for every non-found status. It hides the buttons and stops all five clips,
            // which has no effect on clips that are not playing.
            OnTrackingLost();
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false); //BTN
            thisAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            AllAudio.Stop();
        }
    }

    private void OnTrackingFound()
    {
        // Renderers and colliders are collected from inactive children too, but terrains and
        // canvases only from active ones. The search includes this GameObject.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

        // Enable rendering:
        foreach (var component in rendererComponents)
            component.enabled = true;

        // Enable colliders:
        foreach (var component in colliderComponents)
            component.enabled = true;

        // Enable Terrain:
        foreach (var component in terrainComponents)
            component.enabled = true;

        // Enable Canvas:
        foreach (var component in canvasComponents)
            component.enabled = true;

        Debug.Log("Trackable " + this.mTracker.TrackableName + " found");
    }

    private void OnTrackingLost()
    {
        // Mirrors OnTrackingFound with enabled set to false over the same searches.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


        // Disable rendering:
        foreach (var component in rendererComponents)
            component.enabled = false;

        // Disable colliders:
        foreach (var component in colliderComponents)
            component.enabled = false;

        // Disable Terrain:
        foreach (var component in terrainComponents)
            component.enabled = false;

        // Disable Canvas:
        foreach (var component in canvasComponents)
            component.enabled = false;

        // Reached only through tracking events, so mTracker is non-null here.
        Debug.Log("Trackable " + this.mTracker.TrackableName + " lost");
    }



    /// <summary>
    /// Plays this word and stops the other three words. AllAudio keeps playing if it was.
    /// </summary>
    public void thisButton()
    {
        thisAudio.Play();
        isAudio.Stop();
        aAudio.Stop();
        Obj4Audio.Stop();

    }


    /// <summary>
    /// Stops the other three words around playing this one, so only one word clip plays at a time.
    /// </summary>
    public void isButton()
    {
        thisAudio.Stop();
        isAudio.Play();
        aAudio.Stop();
        Obj4Audio.Stop();
    }


    /// <summary>
    /// Plays this word and stops the other three.
    /// </summary>
    public void aButton()
    {
        thisAudio.Stop();
        isAudio.Stop();
        aAudio.Play();
        Obj4Audio.Stop();
    }

    /// <summary>
    /// Stops the first three words before playing the object word.
    /// </summary>
    public void objectButton()
    {
        thisAudio.Stop();
        isAudio.Stop();
        aAudio.Stop();
        Obj4Audio.Play();
    }






}
