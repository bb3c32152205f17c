/*
 * Shows the word buttons and two on-screen sentence buttons while a recognised card is in view,
 * and plays spoken recordings in the language chosen in a dropdown. Vuforia calls
 * OnTrackableStateChanged, which switches the attached content, the word buttons, the mButton flag
 * and the prompt message together. OnGUI draws its two image buttons only while mButton is true.
 * The word methods read the dropdown directly to choose between the index-0 "US" clips and the
 * others. Start restores the saved dropdown index and Update writes it back every frame, so the
 * choice carries over to the next session.
 */
using UnityEngine;

public class Vanscriptt : MonoBehaviour, Vuforia.ITrackableEventHandler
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

     private Vuforia.TrackableBehaviour mTracker;

     public AudioSource thisAudioUS;
     public AudioSource isAudioUS;
     public AudioSource aAudioUS;
     public AudioSource Obj4AudioUS;
     public AudioSource AllAudioUS;

     public AudioSource AllAudioTel;

     public UnityEngine.UI.Dropdown dropdownindex;
     public int dropdownvalue;
     private int savedvalue;

     /// <summary>
     /// Set only by the tracking handler, and gates both OnGUI buttons, so they appear and
     /// disappear with the card.
     /// </summary>
     bool mButton = false;

     public float spellphowidth = 0f;
     public float spellphoheight = 0f;

     public Texture2D secondlang;
     public Texture2D locallang;

     /// <summary>
     /// Both buttons sit at the right edge and are sized in Update. On a 1920x1080 screen each is
     /// 364.8 by 172.8 pixels; the first starts at y = 1080 - 172.8*1.9 = 751.68 and the second at
     /// 1080 - 172.8*3 = 561.6, just above the first.
     /// </summary>
     void OnGUI() {


         if (mButton == true)
         {
             // A clear background leaves only the button texture visible.
             GUI.backgroundColor = Color.clear;


             // Return counts as a press at index 0 only. The choice uses dropdownvalue as read in
             // Update: index 0 plays the US sentence and every other index plays AllAudioTel.
             if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue == 0) ||  GUI.Button (new Rect (Screen.width - spellphowidth, Screen.height - (spellphoheight * (1.9f)), (spellphowidth), (spellphoheight)), secondlang))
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


             // This button always plays AllAudio, whatever the dropdown shows; Return presses it at
             // any index but 0.
             if ((Input.GetKeyDown(KeyCode.Return) && dropdownvalue != 0) || GUI.Button (new Rect (Screen.width - spellphowidth, Screen.height - (spellphoheight * (3)), (spellphowidth), (spellphoheight)), locallang))
             {
                 AllAudio.Play();



             }



         }
     }

    void Update () {
            // Read every frame so OnGUI sees the current choice, and saved every frame so the last
            // choice is stored without a separate save step.
            dropdownvalue = dropdownindex.value;

            PlayerPrefs.SetInt("selectedvalue", dropdownvalue);

            // Recomputed each frame so the buttons follow screen size and rotation.
            spellphowidth = Screen.width * 0.19f;
            spellphoheight = Screen.height * 0.16f;


     }

    void Start()
        {
            mTracker = GetComponent<Vuforia.TrackableBehaviour>();

            // Without a TrackableBehaviour on this object no tracking events arrive, and the
            // buttons and content are never switched.
            if (mTracker)
            {
                mTracker.RegisterTrackableEventHandler(this);
            }

 // PlayerPrefs.GetInt returns 0 when the key was never saved, so a first run starts on index 0.
 // This runs before the first Update, which then saves the restored value back.
 dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");

        }




    public void OnTrackableStateChanged(
        Vuforia.TrackableBehaviour.Status previousStatus,
        Vuforia.TrackableBehaviour.Status newStatus)
        {
            // Any of these three statuses counts as the card being in view; every other status is
            // handled as lost.
            if (newStatus == Vuforia.TrackableBehaviour.Status.DETECTED ||
                newStatus == Vuforia.TrackableBehaviour.Status.TRACKED ||
                newStatus == Vuforia.TrackableBehaviour.Status.EXTENDED_TRACKED)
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
            // The full sentence plays once each time the card comes into view.
            if (dropdownindex.value == 0)
                {
                AllAudioUS.Play();

            }
            else
                {
                AllAudio.Play();

            }
            // GameObject.Find returns only active objects, so an active object named exactly
            // "Canvas" must exist, with a direct child named "MSG".
            GameObject canvas = GameObject.Find("Canvas");
            canvas.transform.Find("MSG").gameObject.SetActive(false);
        }
            else
            {
                OnTrackingLost();
                ThisButton.SetActive(false);
                IsButton.SetActive(false);
                AButton.SetActive(false);
                ObjButton.SetActive(false);
                mButton = false;
            // Stops the local-language word and sentence clips.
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
            canvas.transform.Find("MSG").gameObject.SetActive(true);

        }
        }


        private void OnTrackingFound()
        {
            // Passing true includes inactive children for renderers and colliders, while terrains
            // and canvases are gathered only from active objects. The search also covers this
            // object's own components.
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

            foreach (Terrain terrainComponents1 in terrainComponents)
            {
                terrainComponents1.enabled = true;
            }

            foreach (Canvas canvasComponents1 in canvasComponents)
            {
                canvasComponents1.enabled = true;
            }

            Debug.Log("Trackable " + mTracker.TrackableName + " found");
        }


        private void OnTrackingLost()
        {
            // Disables the same component sets that OnTrackingFound enables.
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);

            Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();

            Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

            // disabled rendering:
            foreach (Renderer component in rendererComponents)
            {
                component.enabled = false;
            }

            // disabled colliders:
            foreach (Collider component in colliderComponents)
            {
                component.enabled = false;
            }

            foreach (Terrain terrainComponents1 in terrainComponents)
            {
                terrainComponents1.enabled = false;
            }

            foreach (Canvas canvasComponents1 in canvasComponents)
            {
                canvasComponents1.enabled = false;
            }

            Debug.Log("Trackable " + mTracker.TrackableName + " lost");
        }

    /// <summary>
    /// Plays this word in the chosen language and stops the local clips of the other three words.
    /// isButton, aButton and objectButton follow the same pattern for their own word.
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
        }


    }
