/*
 * Runs an image target that, once found, shows six buttons and plays a whole-sentence clip, each
 * clip having a plain and a US variant picked by the dropdown index. Start registers for Vuforia
 * tracking events and restores the index from the shared "selectedvalue" preference. Update
 * mirrors the index into dropdownvalue and saves it every frame, and OnGUI uses that copy for two
 * immediate-mode replay buttons. OnTrackableStateChanged toggles child renderers, colliders,
 * terrains and canvases through OnTrackingFound and OnTrackingLost, sets mButton and shows or
 * hides the MSG child of Canvas. The six public button methods each start one clip and silence the
 * rest.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Vuforia;
using UnityEngine.UI;

public class Dadgiftscript : MonoBehaviour,
                                         ITrackableEventHandler
{
    public GameObject ThisButton;
    public GameObject IsButton;
    public GameObject AButton;
    public GameObject ObjButton;
    public GameObject Obj1Button;
    public GameObject Obj2Button;

    public AudioSource thisAudio;
    public AudioSource isAudio;
    public AudioSource aAudio;
    public AudioSource Obj4Audio;
    public AudioSource Obj41Audio;
    public AudioSource Obj42Audio;
    public AudioSource AllAudio;

    private TrackableBehaviour mTracker;

    public AudioSource thisAudioUS;
    public AudioSource isAudioUS;
    public AudioSource aAudioUS;
    public AudioSource Obj4AudioUS;
    public AudioSource Obj41AudioUS;
    public AudioSource Obj42AudioUS;
    public AudioSource AllAudioUS;
    public AudioSource AllAudioTel;
    public Dropdown dropdownindex;
    public int dropdownvalue;
    int savedvalue;
    /// <summary>
    /// Holds whether the target is shown: it is set on a found status and cleared on any other.
    /// OnGUI draws nothing while it is false, and a found status arriving while it is true returns
    /// early.
    /// </summary>
    bool mButton = false;
    public float spellphowidth, spellphoheight;
    /// <summary>
    /// secondlang is drawn on the lower OnGUI button and locallang on the upper one.
    /// </summary>
    public Texture2D secondlang,  locallang;

    void OnGUI()
    {
        if (mButton == true)
        {
            GUI.backgroundColor = Color.clear;
            // Example: a 1920 by 1080 screen gives 364.8 by 172.8, placing this button at x 1555.2
            // to 1920 and y 751.68 to 924.48. Return triggers it only at index 0, which plays
            // AllAudioUS; a click at a nonzero index plays AllAudioTel.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) || GUI.Button(new Rect(Screen.width - spellphowidth, (Screen.height - (spellphoheight * 1.9f)), (spellphowidth), (spellphoheight)), secondlang))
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
            // This button sits three heights above the bottom, at y 561.6 to 734.4 on a screen
            // 1080 pixels tall, with a 17.28 pixel gap above the lower one. Return triggers it
            // only at a nonzero index, so the two Return conditions never overlap; it always plays
            // AllAudio.
            if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button(new Rect(Screen.width - spellphowidth, (Screen.height - (spellphoheight * 3)), (spellphowidth), (spellphoheight)), locallang))
            {
                AllAudio.Play();


            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Because Update runs before OnGUI each frame, the GUI pass always sees this frame's index
        // and button size.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);

        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;
    }

    // Use this for initialization
    void Start()
    {
        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }


        // GetInt yields 0 when nothing has been saved, so the dropdown starts at index 0 until a
        // choice is stored.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }

    public void OnTrackableStateChanged(
                                        TrackableBehaviour.Status previousStatus,
                                        TrackableBehaviour.Status newStatus)
    {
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
            Obj1Button.SetActive(true);
            Obj2Button.SetActive(true);
            // With mButton now true, OnGUI starts drawing the replay buttons on its next pass.
            mButton = true;

            // The sentence plays as AllAudioUS at index 0 and as AllAudio otherwise; AllAudioTel
            // can only be started from OnGUI.
            if (dropdownindex.value == 0)
            {
                AllAudioUS.Play();
            }
            else
            {
                AllAudio.Play();
            }

            // GameObject.Find needs Canvas to be active, but Transform.Find reaches MSG even while
            // it is inactive, so it can be shown again on loss.
            GameObject m_Canvas = GameObject.Find("Canvas");
            m_Canvas.transform.Find("MSG").gameObject.SetActive(false);
        }
        else
        {
            OnTrackingLost();
            ThisButton.SetActive(false);
            IsButton.SetActive(false);
            AButton.SetActive(false);
            ObjButton.SetActive(false);
            Obj1Button.SetActive(false);
            Obj2Button.SetActive(false);
            // Clearing mButton stops the OnGUI buttons and lets the next found status take the
            // full show path again.
            mButton = false;

            // All fifteen sources are stopped, both variants plus AllAudioTel, so nothing plays
            // while the target is out of view.
            thisAudio.Stop();
            isAudio.Stop();
            aAudio.Stop();
            Obj4Audio.Stop();
            Obj41Audio.Stop();
            Obj42Audio.Stop();
            AllAudio.Stop();
            thisAudioUS.Stop();
            isAudioUS.Stop();
            aAudioUS.Stop();
            Obj4AudioUS.Stop();
            Obj41AudioUS.Stop();
            Obj42AudioUS.Stop();
            AllAudioUS.Stop();
            AllAudioTel.Stop();

            GameObject m_Canvas = GameObject.Find("Canvas");
            m_Canvas.transform.Find("MSG").gameObject.SetActive(true);
        }

    }

    private void OnTrackingFound()
    {
        // Renderers and colliders are gathered with inactive children included, terrains and
        // canvases only from active ones; each search also covers this GameObject.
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

        // Enable terrain
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = true;
        }

        // Enable Canvas
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = true;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " found");
    }

    private void OnTrackingLost()
    {
        // Same searches as OnTrackingFound, with every component switched off.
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

        // Disable terrain
        foreach (Terrain component in terrainComponents)
        {
            component.enabled = false;
        }

        // Disable Canvas
        foreach (Canvas component in canvasComponents)
        {
            component.enabled = false;
        }

        Debug.Log("Trackable " + mTracker.TrackableName + " lost");
    }

    /// <summary>
    /// Plays this clip in its US variant at index 0 and its plain variant otherwise, reading the
    /// dropdown itself rather than dropdownvalue. It then stops both variants of the other five
    /// clips and all three sentence sources. The following five methods repeat this pattern for
    /// their own pair.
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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
        Obj42Audio.Stop();
        Obj42AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
        Obj42Audio.Stop();
        Obj42AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
        Obj42Audio.Stop();
        Obj42AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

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
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
        Obj42Audio.Stop();
        Obj42AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

    public void object1Button()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            Obj41AudioUS.Play();
        }
        else
        {
            Obj41Audio.Play();
        }
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        Obj42Audio.Stop();
        Obj42AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();

    }

    /// <summary>
    /// Serves the sixth button, Obj2Button: Obj42AudioUS plays at index 0 and Obj42Audio otherwise,
    /// and the rest are stopped.
    /// </summary>
    public void object2Button()
    {
        thisAudio.Stop();
        thisAudioUS.Stop();
        isAudio.Stop();
        isAudioUS.Stop();
        aAudio.Stop();
        aAudioUS.Stop();
        if (dropdownindex.value == 0)
        {
            Obj42AudioUS.Play();
        }
        else
        {
            Obj42Audio.Play();
        }
        Obj41Audio.Stop();
        Obj41AudioUS.Stop();
        Obj4Audio.Stop();
        Obj4AudioUS.Stop();
        AllAudio.Stop();
        AllAudioUS.Stop();
        AllAudioTel.Stop();
    }

}
