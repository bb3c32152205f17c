/*
 * Presents word buttons and recorded audio for a Vuforia target, choosing clips by a dropdown
 * whose index persists through PlayerPrefs. Start registers for tracking events and restores the
 * index; Update copies it into dropdownvalue, saves it and sizes the OnGUI buttons each frame.
 * OnTrackableStateChanged enables or disables child components, the word buttons and a MSG prompt,
 * and sets mButton. The four public word methods each play one word and stop the other words and
 * all three full-sentence clips, so only one clip plays after a word is chosen.
 */
using UnityEngine;
using UnityEngine.UI;
using Vuforia;


public class SamCapscript : MonoBehaviour, ITrackableEventHandler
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
     /// Stays null if this GameObject has no TrackableBehaviour. Then the handler is not registered
     /// and no tracking event arrives.
     /// </summary>
     private TrackableBehaviour mTracker;

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
    public AudioSource Obj4AudioUS;
    public AudioSource AllAudioUS;
    public AudioSource AllAudioTel;


    /// <summary>
    /// Index 0 chooses clips ending in US. Any other index chooses the unsuffixed clips, or
    /// AllAudioTel from the secondlang button.
    /// </summary>
    public Dropdown dropdownindex;
    public int dropdownvalue;
    private int savedvalue;

    /// <summary>
    /// True between a found status and the next non-found one. It gates OnGUI and stops repeat
    /// found statuses from replaying the sentence.
    /// </summary>
    private bool mButton;

    /// <summary>
    /// Recomputed each frame from the screen size in Update.
    /// </summary>
    public float spellphowidth;
    public float spellphoheight;

    public Texture2D secondlang;
    public Texture2D locallang;


    /// <summary>
    /// Draws the two sentence buttons at the right edge while tracked. At 1024x768 they are
    /// 194.56x122.88, at x = 829.44, with secondlang at y = 768 - 122.88*1.9 = 534.53 and locallang
    /// at y = 768 - 122.88*3 = 399.36.
    /// </summary>
    void OnGUI()
    {

        if (mButton)
        {
            // A clear background lets only the button texture show.
            GUI.backgroundColor = Color.clear;

            // Desktop input by Keyboard Key
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 1.9f, spellphowidth, spellphoheight), secondlang))
            {
                // Return gets here only with index 0, but a click gets here with any index, so a
                // click with a non-zero index plays AllAudioTel.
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

        
        if (mButton)
        {
            GUI.backgroundColor = Color.clear;

            // Desktop input by Keyboard Key
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width - spellphowidth, Screen.height - spellphoheight * 3f, spellphowidth, spellphoheight), locallang))
            {
               // Return gets here only with a non-zero index. A true key test short-circuits ||,
               // so GUI.Button is not called for that event.
               AllAudio.Play();
            }
        }
    }


    void Update()
    {
        // Read each frame so OnGUI uses the current choice, and written to PlayerPrefs so Start
        // can restore it.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
       
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;

    }

    void Start()
    {
        this.mTracker = GetComponent<TrackableBehaviour>();
        if (this.mTracker !=null)
        {
            this.mTracker.RegisterTrackableEventHandler(this);
        }

        // Runs before the first Update, so the restored index is what Update saves next. GetInt
        // gives 0 for a missing key, which picks the US clips.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }



    public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
    {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            // a change between found statuses leaves the card and its sentence as they are
            if (mButton)
                return;
            // Child components are enabled before the word buttons are activated.
            OnTrackingFound();
            ThisButton.SetActive(true);
            IsButton.SetActive(true);
            AButton.SetActive(true);
            ObjButton.SetActive(true); //BTN

           

            // Raised before audio plays so OnGUI shows its buttons and later found statuses return
            // early.
            mButton = true;

            // Full sentence plays once per found transition in the chosen language.
            if (dropdownindex.value == 0)
            {
                AllAudioUS.Play();
            }
            else
            {
                AllAudio.Play();
            }


            // An active object named Canvas with a child MSG must exist, or a Find returns null
            // and the next line throws.
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);



        }
        else
        {
            // Runs on every non-found status, even repeats. Stop on an idle source has no effect.
            OnTrackingLost();
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false); //BTN

            mButton = false;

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

            GameObject canvas = GameObject.Find("Canvas");
            // The MSG prompt is shown only while nothing is tracked.
            canvas.transform.Find("MSG").gameObject.SetActive(true);
        }
    }

    private void OnTrackingFound()
    {
        // Renderers and colliders are gathered from inactive children too, terrains and canvases
        // only from active ones. This GameObject is included.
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
        // Same searches as OnTrackingFound, with enabled set to false.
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

        Debug.Log("Trackable " + this.mTracker.TrackableName + " lost");
    }



    /// <summary>
    /// Plays this word per the dropdown index, then stops the other three words in both languages
    /// and all sentence clips.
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
    /// Stops the "this" clips, plays this word, then stops the later words and all sentence clips.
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
    /// Stops the first two words, plays this one, then stops the object word and the sentence
    /// clips.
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
    /// Stops the first three words, plays the object word in the chosen language, then stops all
    /// three sentence clips.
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
