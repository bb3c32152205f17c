/*
 * Links one Vuforia image target to four buttons and a two-language set of clips. The first found
 * status enables the target's child components, shows the buttons, sets mButton, plays the All
 * clip for the dropdown's language and hides the MSG object; any other status reverses this and
 * stops all eleven sources. OnGUI draws two image buttons for the All clips while mButton is set.
 * The dropdown choice persists through the PlayerPrefs key "selectedvalue", written in Update and
 * read in Start, the same key SamMapscript and Samclapscript use.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;


public class Sapnapscript : MonoBehaviour, ITrackableEventHandler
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
    public AudioSource AllAudioTel;

    public Dropdown dropdownindex;
    /// <summary>
    /// Per-frame copy of dropdownindex.value used only by OnGUI; the other handlers read the
    /// dropdown itself. 0 means the US clips.
    /// </summary>
    public int dropdownvalue;
    private int savedvalue;

    /// <summary>
    /// True while the target is tracked. It guards OnGUI and makes repeated found statuses skip the
    /// setup.
    /// </summary>
    bool mButton = false;

    /// <summary>
    /// Recomputed in Update: 19% of the screen width. spellphoheight is 16% of the height.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;

    public Texture2D secondlang;   // PHO
    public Texture2D locallang;  // วิธีสะกด


    void OnGUI()
    {
        if (mButton == true)
        {
            // On 1920x1080 each button is 364.8 by 172.8, right-aligned at x = 1555.2. This one's
            // top is at 1080 - 1.9 * 172.8 = 751.68.
            GUI.backgroundColor = Color.clear;

            // Return fires here only at dropdown index 0 and then plays AllAudioUS. A click plays
            // AllAudioUS at 0 and AllAudioTel at other indices, without stopping other sources.
            if (((Input.GetKeyDown((KeyCode.Return)) && dropdownvalue == 0)) || (GUI.Button(new Rect(Screen.width - (this.spellphowidth), Screen.height - (this.spellphoheight * 1.9f), spellphowidth, spellphoheight), secondlang)))
            {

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

            // Return fires here only at a nonzero index. A click fires at any index, and both play
            // AllAudio. The top is at 1080 - 3 * 172.8 = 561.6.
            if (((Input.GetKeyDown((KeyCode.Return)) && dropdownvalue != 0)) || (GUI.Button(new Rect(Screen.width - (this.spellphowidth), Screen.height - (this.spellphoheight * 3f), spellphowidth, spellphoheight), locallang)))
            {

                AllAudio.Play();

            }
        }
    }



    void Update()
    {
        dropdownvalue = dropdownindex.value;

        // Written every frame so that Start on the next load can restore the choice.
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);

        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
    }

    void Start()
    {
        // If the component is absent, registration is skipped and tracking changes never call this
        // script.
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        // With no saved key, GetInt gives 0, selecting the US clips.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }

    // Implementation of the ITrackableEventHandler function called when the
    // tracking state changes.
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Any status outside these three is handled as a loss below.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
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



            // 0 plays AllAudioUS; any other index plays AllAudio.
            if (dropdownindex.value == 0)
            {
                AllAudioUS.Play();
            }
            else
            {
                AllAudio.Play();
            }

            GameObject canvas;
            // Needs an active object named Canvas that has a child MSG; otherwise Find returns
            // null and the next call throws.
            canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);

        }
        else
        {
            OnTrackingLost();

            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);

            // Hides the OnGUI buttons and lets the next found status run the setup again.
            mButton = false;

            // Every source in both languages is stopped, so no clip outlives the tracking.
            thisAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            Obj4AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();


            GameObject canvas;
            canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(true);
        }
    }



    private void OnTrackingFound()
    {
        // The true argument includes renderers and colliders on inactive children. Terrain and
        // Canvas lookups return only active ones.
        Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
        Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
        Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
        Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


        foreach (Renderer component in rendererComponents)
        {
            component.enabled = true;
        }

        foreach (Collider component in colliderComponents)
        {
            component.enabled = true;
        }
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = true;
        }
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


        foreach (Renderer component in rendererComponents)
        {
            component.enabled = false;
        }

        foreach (Collider component in colliderComponents)
        {
            component.enabled = false;
        }
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = false;
        }
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }




    /// <summary>
    /// Plays this button's clip for the selected language (US at 0). It stops the is, a and object
    /// pairs and the three All clips, but not its own other-language clip.
    /// </summary>
    public void thisButton()
    {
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
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();

        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }
    /// <summary>
    /// Same pattern as thisButton, for the isAudio pair.
    /// </summary>
    public void isButton()
    {

        thisAudio.Stop();
        thisAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            isAudioUS.Play();
        }
        else
        {
            isAudio.Play();
        }

        aAudio.Stop();
        aAudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();

        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();

    }
    /// <summary>
    /// Same pattern, for the aAudio pair.
    /// </summary>
    public void aButton()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            aAudioUS.Play();
        }
        else
        {
            aAudio.Play();
        }

        Obj4Audio.Stop();
        Obj4AudioUS.Stop();

        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }
    /// <summary>
    /// Same pattern, for the Obj4Audio pair.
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


        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();

    }
}
