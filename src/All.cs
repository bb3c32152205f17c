/*
 * Runs an image target that, while tracked, shows Object1 to Object4 together and one of obj1 to
 * obj4 at a time, each of the latter with a clip in a plain and a US variant chosen by the
 * dropdown index. Start registers for Vuforia tracking events and restores the index from the
 * "selectedvalue" preference, and Update writes it back every frame, so other scripts that read
 * that key see the same choice. OnTrackableStateChanged shows or hides everything and toggles the
 * MSG child of Canvas. object1 to object4 are button handlers that switch the shown obj and its
 * clip, and BackPress returns to the homestart scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Vuforia;
using UnityEngine.UI;


public class All : MonoBehaviour, ITrackableEventHandler
{
    private TrackableBehaviour mTracker;
    private bool mShowGUIButton = false;
    public float spellphowidth, spellphoheight, buttonwidth, buttonheight;

    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    public GameObject obj4;
    public GameObject Object1;
    public GameObject Object2;
    public GameObject Object3;
    public GameObject Object4;
    public AudioSource objectaudio1;
    public AudioSource objectaudio2;
    public AudioSource objectaudio3;
    public AudioSource objectaudio4;

    public AudioSource objectaudio1US;
    public AudioSource objectaudio2US;
    public AudioSource objectaudio3US;
    public AudioSource objectaudio4US;

    public Dropdown dropdownindex;
    public int dropdownvalue;
    int savedvalue;


    // Use this for initialization
    void Start () {


        mTracker = GetComponent<TrackableBehaviour>();
        if (mTracker)
        {
            mTracker.RegisterTrackableEventHandler(this);
        }

        // PlayerPrefs.GetInt gives 0 for a key that was never saved, so a first run starts at
        // dropdown index 0, which selects the US clips.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }
    //end of start

    // Update is called once per frame
    void Update()
    {
        // Example: a 1920 by 1080 screen gives 364.8 by 172.8 here and 307.2 by 172.8 for the
        // button size.
        spellphowidth = Screen.width * 0.19f;
        spellphoheight = Screen.height * 0.16f;

        buttonwidth = Screen.width * 0.16f;
        buttonheight = Screen.height * 0.16f;

        // Saving every frame keeps the preference equal to the dropdown, so the next scene's Start
        // reads the latest choice.
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Each found status resets the view to obj1 with all four Object items visible; every
        // other status, lost included, takes the else branch and hides them.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED ||
            newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
        {
            mShowGUIButton = true;
            obj1.SetActive(true);
            obj2.SetActive(false);
            obj3.SetActive(false);
            obj4.SetActive(false);
            Object1.SetActive(true);
            Object2.SetActive(true);
            Object3.SetActive(true);
            Object4.SetActive(true);

            objectaudio1.Stop();
            objectaudio2.Stop();
            objectaudio3.Stop();
            objectaudio4.Stop();

            // GameObject.Find only returns active objects, so Canvas must be active. MSG is
            // reached through Transform.Find, which also finds an inactive child, so it can be
            // shown again on loss.
            GameObject m_Canvas = GameObject.Find("Canvas");
            m_Canvas.transform.Find("MSG").gameObject.SetActive(false);


        }
        else
        {
            mShowGUIButton = false;
            obj1.SetActive(false);
            obj2.SetActive(false);
            obj3.SetActive(false);
            obj4.SetActive(false);
            Object1.SetActive(false);
            Object2.SetActive(false);
            Object3.SetActive(false);
            Object4.SetActive(false);

            objectaudio1.Stop();
            objectaudio2.Stop();
            objectaudio3.Stop();
            objectaudio4.Stop();
            objectaudio1US.Stop();
            objectaudio2US.Stop();
            objectaudio3US.Stop();
            objectaudio4US.Stop();

            GameObject m_Canvas = GameObject.Find("Canvas");
            m_Canvas.transform.Find("MSG").gameObject.SetActive(true);


        }

    }

    /// <summary>
    /// Shows obj1 alone and plays its US clip at index 0 or its plain clip otherwise, then stops
    /// both variants of the other three clips. object2 to object4 do the same for their own number.
    /// </summary>
    public void object1()
    {
        obj1.SetActive(true);
        obj2.SetActive(false);
        obj3.SetActive(false);
        obj4.SetActive(false);
        if (dropdownindex.value == 0)
        {
            objectaudio1US.Play();
        }
        else
        {
            objectaudio1.Play();
        }
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();

    }

    public void BackPress()
    {
        SceneManager.LoadScene("homestart");


    }

    public void object2()
    {
        obj2.SetActive(true);
        obj1.SetActive(false);
        obj3.SetActive(false);
        obj4.SetActive(false);
        if (dropdownindex.value == 0)
        {
            objectaudio2US.Play();
        }
        else
        {
            objectaudio2.Play();
        }

        objectaudio1.Stop();
        objectaudio1US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();
    }

    public void object3()
    {
        obj3.SetActive(true);
        obj2.SetActive(false);
        obj1.SetActive(false);
        obj4.SetActive(false);
        if (dropdownindex.value == 0)
        {
            objectaudio3US.Play();
        }
        else
        {
            objectaudio3.Play();
        }
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio1.Stop();
        objectaudio1US.Stop();
        objectaudio4.Stop();
        objectaudio4US.Stop();
    }

    public void object4()
    {
        obj4.SetActive(true);
        obj2.SetActive(false);
        obj3.SetActive(false);
        obj1.SetActive(false);
        if (dropdownindex.value == 0)
        {
            objectaudio4US.Play();
        }
        else
        {
            objectaudio4.Play();
        }
        objectaudio2.Stop();
        objectaudio2US.Stop();
        objectaudio3.Stop();
        objectaudio3US.Stop();
        objectaudio1.Stop();
        objectaudio1US.Stop();
    }

}
