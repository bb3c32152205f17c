/*
 * Runs a word lesson for one Vuforia image target. When the target is detected or tracked, it
 * enables the target's child components, plays a spoken word and then shows a sentence one word at
 * a time. When tracking is lost, it hides all of that again. OnTrackableStateChanged is the only
 * entry point from Vuforia: it reads the trackable's name and runs ManObj, FanObj, VanObj, TanObj
 * or UnderObj. Each of those shows at most one model, starts one clip and schedules Invoke
 * callbacks that each show one word object. The dropdown chooses the US clip set when its value is
 * 0 and the other set otherwise, and that value is kept in PlayerPrefs between runs.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Vuforia
{
    /// <summary>
    /// Must sit on a GameObject that also has a TrackableBehaviour. Start registers this component
    /// as that trackable's event handler, and without one no tracking events ever arrive.
    /// </summary>
    public class ManFan: MonoBehaviour, ITrackableEventHandler
    {
        /// <summary>
        /// Non-US voice clips, one per word. They play when the dropdown value is anything other
        /// than 0.
        /// </summary>
        public AudioSource mansound;
        public AudioSource fansound;
        public AudioSource vansound;
        public AudioSource tansound;

        /// <summary>
        /// Models switched by the ...Obj methods. FanObj and UnderObj leave only Fan active, VanObj
        /// only Van, TanObj only Tan, and ManObj leaves none of them active.
        /// </summary>
        public GameObject Fan;
        public GameObject Van;
        public GameObject Tan;
        /// <summary>
        /// Activated on every found event. Each ...Obj method then hides it, so it stays visible
        /// only when the trackable name matches none of the five names checked below.
        /// </summary>
        public GameObject Textman;

        /// <summary>
        /// Word objects shown one at a time by the Invoke callbacks. The ...Obj methods hide all of
        /// these except Thebutton, which is hidden only when tracking is lost.
        /// </summary>
        public GameObject Thisbutton;
        public GameObject isbutton;
        public GameObject abutton;
        public GameObject manbutton;
        public GameObject vanbutton;
        public GameObject fanbutton;
        public GameObject van1button;
        public GameObject colorbutton;
        public GameObject is1button;
        public GameObject tanbutton;
        /// <summary>
        /// Picker buttons. They are shown only when the trackable name is none of the five known
        /// names, and hidden in every other found case and on loss.
        /// </summary>
        public GameObject ManButton;
        public GameObject FanButton;
        public GameObject VanButton;
        public GameObject TanButton;
        public GameObject Thebutton;
        public GameObject Man1text;
        public GameObject Is1text;
        public GameObject Undertext;
        public GameObject Thetext;
        public GameObject Fan1text;
        public AudioSource Undersound;

        #region PRIVATE_MEMBER_VARIABLES

        /// <summary>
        /// Set in Start. Its TrackableName chooses the sentence and appears in the found and lost
        /// log lines.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;

        #endregion // PRIVATE_MEMBER_VARIABLES
        
        #region Make US voice
        
         /// <summary>
         /// US voice clips, chosen whenever the dropdown value is 0.
         /// </summary>
         public AudioSource mansoundUS;
         public AudioSource fansoundUS;
         public AudioSource vansoundUS;
         public AudioSource tansoundUS;
         public AudioSource UndersoundUS;
         
         /// <summary>
         /// Voice selector. Start restores it from the PlayerPrefs key selectedvalue and Update
         /// writes it back under the same key.
         /// </summary>
         public Dropdown dropdownindex;
         /// <summary>
         /// Copy of the dropdown value, refreshed every frame by Update.
         /// </summary>
         public int dropdownvalue;
         private int savedvalue;

        #endregion

        #region UNTIY_MONOBEHAVIOUR_METHODS

        /// <summary>
        /// Registration happens only if a TrackableBehaviour component is found. If none is found,
        /// OnTrackableStateChanged is never called for this object.
        /// </summary>
        void Start()
        {
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            if (mTrackableBehaviour)
            {
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }

            // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts on the US
            // voice.
            dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
        }
        
        /// <summary>
        /// Saves the dropdown value every frame, so whatever the user picks is what the next Start
        /// restores.
        /// </summary>
        void Update()
        {
            dropdownvalue = dropdownindex.value;
            PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
        }
        

        #endregion // UNTIY_MONOBEHAVIOUR_METHODS


        #region PUBLIC_METHODS

        /// <summary>
        /// Implementation of the ITrackableEventHandler function called when the
        /// tracking state changes.
        /// </summary>
        public void OnTrackableStateChanged(TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
        {
            // DETECTED, TRACKED and EXTENDED_TRACKED count as found. Any other status takes the
            // else branch and hides everything.
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                OnTrackingFound();

                // The man clip starts on every found event, before the name is checked. FanObj,
                // VanObj, TanObj and UnderObj stop it again, and ManObj plays it again.
                if (dropdownindex.value == 0)
                {
                    mansoundUS.Play();
                }
                else
                {
                    mansound.Play();
                }
                
                Textman.SetActive(true);
                
                // Needs an active object named Canvas with a child named MSG. MSG is hidden while
                // a target is tracked and shown again on loss.
                GameObject canvas = GameObject.Find("Canvas");
                canvas.transform.Find("MSG").gameObject.SetActive(false);

                // Names are compared exactly and are case-sensitive. For example, a trackable
                // named fan runs FanObj, while one named Fan matches nothing and reaches the last
                // branch.
                if (mTrackableBehaviour.TrackableName == "man")
                {
                    this.ManObj();
                    ManButton.SetActive(false);
                    FanButton.SetActive(false);
                    VanButton.SetActive(false);
                    TanButton.SetActive(false);
                }
                else if (mTrackableBehaviour.TrackableName == "fan")
                {
                    this.FanObj();
                    ManButton.SetActive(false);
                    FanButton.SetActive(false);
                    VanButton.SetActive(false);
                    TanButton.SetActive(false);
                }
                else if (mTrackableBehaviour.TrackableName == "van")
                {
                    this.VanObj();
                    ManButton.SetActive(false);
                    FanButton.SetActive(false);
                    VanButton.SetActive(false);
                    TanButton.SetActive(false);
                }
                else if (mTrackableBehaviour.TrackableName == "tan")
                {
                    this.TanObj();
                    ManButton.SetActive(false);
                    FanButton.SetActive(false);
                    VanButton.SetActive(false);
                    TanButton.SetActive(false);
                }
                else if (mTrackableBehaviour.TrackableName == "underfan")
                {
                    this.UnderObj();
                    ManButton.SetActive(false);
                    FanButton.SetActive(false);
                    VanButton.SetActive(false);
                    TanButton.SetActive(false);
                }
                else
                {
                    // An unrecognised name keeps Textman and the man clip running and offers the
                    // four picker buttons.
                    ManButton.SetActive(true);
                    FanButton.SetActive(true);
                    VanButton.SetActive(true);
                    TanButton.SetActive(true);
                }
            }
            else
            {
                // Disables the child components first. CancelInvoke then drops any word callbacks
                // still pending, so no word reappears after the target is gone.
                OnTrackingLost();
                CancelInvoke();

                // Both voice sets are stopped, so the clip goes silent whichever set the dropdown
                // chose when it started. The Fan, Van and Tan models are not changed in this
                // branch.
                mansound.Stop();
                fansound.Stop();
                vansound.Stop();
                tansound.Stop();
                Undersound.Stop();
                mansoundUS.Stop();
                fansoundUS.Stop();
                vansoundUS.Stop();
                tansoundUS.Stop();
                UndersoundUS.Stop();
                // Every word object and picker button is hidden here, including Thebutton, which
                // the ...Obj methods do not touch.
                Textman.SetActive(false);
                Thisbutton.SetActive(false);
                isbutton.SetActive(false);
                abutton.SetActive(false);
                manbutton.SetActive(false);
                fanbutton.SetActive(false);
                vanbutton.SetActive(false);
                tanbutton.SetActive(false);
                colorbutton.SetActive(false);
                is1button.SetActive(false);
                van1button.SetActive(false);
                ManButton.SetActive(false);
                FanButton.SetActive(false);
                VanButton.SetActive(false);
                TanButton.SetActive(false);
                Thebutton.SetActive(false);
                Man1text.SetActive(false);
                Is1text.SetActive(false);
                Undertext.SetActive(false);
                Thetext.SetActive(false);
                Fan1text.SetActive(false);

                GameObject canvas = GameObject.Find("Canvas");
                canvas.transform.Find("MSG").gameObject.SetActive(true);

            }
        }
        
        /// <summary>
        /// Hides all three models, plays the man clip in the chosen voice and stops the fan, van
        /// and tan clips in both voices. It then hides the words and schedules a four-word
        /// sentence.
        /// </summary>
        public void ManObj()
        {
            Fan.SetActive(false);
            Van.SetActive(false);
            Tan.SetActive(false);

            if (dropdownindex.value == 0)
            {
                mansoundUS.Play();
            }
            else
            {
                mansound.Play();
            }
            fansound.Stop();
            fansoundUS.Stop();
            vansound.Stop();
            vansoundUS.Stop();
            tansound.Stop();
            tansoundUS.Stop();

            Thisbutton.SetActive(false);
            isbutton.SetActive(false);
            abutton.SetActive(false);
            manbutton.SetActive(false);
            fanbutton.SetActive(false);
            vanbutton.SetActive(false);
            van1button.SetActive(false);
            colorbutton.SetActive(false);
            is1button.SetActive(false);
            tanbutton.SetActive(false);
            Man1text.SetActive(false);
            Is1text.SetActive(false);
            Undertext.SetActive(false);
            Thetext.SetActive(false);
            Fan1text.SetActive(false);
            Textman.SetActive(false);
            Textman.SetActive(false);

            // words still pending from the object before are dropped
            CancelInvoke();
            // CancelInvoke has just run, so each IsInvoking check finds nothing pending.
            // Thisbutton appears at 0.1 s, isbutton at 0.5 s, abutton at 1 s and manbutton at 1.5
            // s, half a second apart.
            if (!IsInvoking("ThisText")) Invoke("ThisText",0.1f);
            if(!IsInvoking("IsText")) Invoke("IsText",0.5f);
            if(!IsInvoking("AText")) Invoke("AText",1f);
            if(!IsInvoking("ManText1")) Invoke("ManText1",1.5f);

        }

        /// <summary>
        /// Follows the same steps as ManObj, but shows Fan and plays the fan clip. The man clip is
        /// stopped first because the found handler has just started it.
        /// </summary>
        public void FanObj()
        {
            Fan.SetActive(true);
            Van.SetActive(false);
            Tan.SetActive(false);

            mansound.Stop();
            mansoundUS.Stop();
            
            if (dropdownindex.value == 0)
            {
                fansoundUS.Play();
            }
            else
            {
                fansound.Play();
            }
            
            vansound.Stop();
            vansoundUS.Stop();
            tansound.Stop();
            tansoundUS.Stop();
            
            Thisbutton.SetActive(false);
            isbutton.SetActive(false);
            abutton.SetActive(false);
            manbutton.SetActive(false);
            fanbutton.SetActive(false);
            vanbutton.SetActive(false);
            van1button.SetActive(false);
            colorbutton.SetActive(false);
            is1button.SetActive(false);
            tanbutton.SetActive(false);
            Man1text.SetActive(false);
            Is1text.SetActive(false);
            Undertext.SetActive(false);
            Thetext.SetActive(false);
            Fan1text.SetActive(false);
            Textman.SetActive(false);
            Textman.SetActive(false);

            // words still pending from the object before are dropped
            CancelInvoke();
            if (!IsInvoking("ThisText")) Invoke("ThisText",0.1f);
            if(!IsInvoking("IsText")) Invoke("IsText",0.5f);
            if(!IsInvoking("AText")) Invoke("AText",1f);
            // The first three reveals match ManObj. Only the last word changes, to fanbutton at
            // 1.5 s.
            if(!IsInvoking("FanText1")) Invoke("FanText1",1.5f);
            

        }
        /// <summary>
        /// Shows only Van. It stops the man and fan clips in both voices before playing the van
        /// clip and stops the tan clips after it, so only one word clip is left playing.
        /// </summary>
        public void VanObj()
        {
            Fan.SetActive(false);
            Van.SetActive(true);
            Tan.SetActive(false);

            mansound.Stop();
            mansoundUS.Stop();
            fansound.Stop();
            fansoundUS.Stop();
            
            if (dropdownindex.value == 0)
            {
                vansoundUS.Play();
            }
            else
            {
                vansound.Play();
            }

            
            tansound.Stop();
            tansoundUS.Stop();
            
            Thisbutton.SetActive(false);
            isbutton.SetActive(false);
            abutton.SetActive(false);
            manbutton.SetActive(false);
            fanbutton.SetActive(false);
            vanbutton.SetActive(false);
            van1button.SetActive(false);
            colorbutton.SetActive(false);
            is1button.SetActive(false);
            tanbutton.SetActive(false);
            Man1text.SetActive(false);
            Is1text.SetActive(false);
            Undertext.SetActive(false);
            Thetext.SetActive(false);
            Fan1text.SetActive(false);
            Textman.SetActive(false);
            Textman.SetActive(false);

            // words still pending from the object before are dropped
            CancelInvoke();
            if (!IsInvoking("ThisText")) Invoke("ThisText",0.1f);
            if(!IsInvoking("IsText")) Invoke("IsText",0.5f);
            if(!IsInvoking("AText")) Invoke("AText",1f);
            // The sentence ends with vanbutton at 1.5 s, after the same three opening words as
            // ManObj.
            if(!IsInvoking("VanText1")) Invoke("VanText1",1.5f);




        }
        
        /// <summary>
        /// Shows only Tan and plays the tan clip after stopping the man, fan and van clips. Its
        /// sentence uses its own set of word objects.
        /// </summary>
        public void TanObj()
        {
            Fan.SetActive(false);
            Van.SetActive(false);
            Tan.SetActive(true);
            
            mansound.Stop();
            mansoundUS.Stop();
            fansound.Stop();
            fansoundUS.Stop();
            vansound.Stop();
            vansoundUS.Stop();
            
            if (dropdownindex.value == 0)
            {
                tansoundUS.Play();
            }
            else
            {
                tansound.Play();
            }

            Thisbutton.SetActive(false);
            isbutton.SetActive(false);
            abutton.SetActive(false);
            manbutton.SetActive(false);
            fanbutton.SetActive(false);
            vanbutton.SetActive(false);
            van1button.SetActive(false);
            colorbutton.SetActive(false);
            is1button.SetActive(false);
            tanbutton.SetActive(false);
            Man1text.SetActive(false);
            Is1text.SetActive(false);
            Undertext.SetActive(false);
            Thetext.SetActive(false);
            Fan1text.SetActive(false);
            Textman.SetActive(false);
            Textman.SetActive(false);
            
            // words still pending from the object before are dropped
            CancelInvoke();
            // Shows van1button at 0.1 s, colorbutton at 0.5 s, is1button at 1 s and tanbutton at
            // 1.5 s.
            if (!IsInvoking("VanText2")) Invoke("VanText2",0.1f);
            if(!IsInvoking("ColorText")) Invoke("ColorText",0.5f);
            if(!IsInvoking("IsText1")) Invoke("IsText1",1f);
            if(!IsInvoking("TanText")) Invoke("TanText",1.5f);

        }
        
        /// <summary>
        /// Shows the Fan model and stops all eight word clips before playing the under clip in the
        /// chosen voice. It then shows six words over 2.5 seconds.
        /// </summary>
        public void UnderObj()
        {
            Fan.SetActive(true);
            Van.SetActive(false);
            Tan.SetActive(false);
            mansound.Stop();
            mansoundUS.Stop();
            fansound.Stop();
            fansoundUS.Stop();
            vansound.Stop();
            vansoundUS.Stop();
            tansound.Stop();
            tansoundUS.Stop();

            
            if (dropdownindex.value == 0)
            {
                UndersoundUS.Play();
            }
            else
            {
                Undersound.Play();
            }
            
            Thisbutton.SetActive(false);
            isbutton.SetActive(false);
            abutton.SetActive(false);
            manbutton.SetActive(false);
            fanbutton.SetActive(false);
            vanbutton.SetActive(false);
            van1button.SetActive(false);
            colorbutton.SetActive(false);
            is1button.SetActive(false);
            tanbutton.SetActive(false);
            Man1text.SetActive(false);
            Is1text.SetActive(false);
            Undertext.SetActive(false);
            Thetext.SetActive(false);
            Fan1text.SetActive(false);
            Textman.SetActive(false);

            
            // words still pending from the object before are dropped
            CancelInvoke();
            // Shows Thebutton, Man1text, Is1text, Undertext, Thetext and Fan1text at 0.1, 0.5, 1,
            // 1.5, 2 and 2.5 s, each 0.5 s after the one before.
            if(!IsInvoking("Thetext1")) Invoke("Thetext1",0.1f);
            if(!IsInvoking("Mantext2")) Invoke("Mantext2",0.5f);
            if(!IsInvoking("Istext2")) Invoke("Istext2",1f);
            if(!IsInvoking("UnderText")) Invoke("UnderText",1.5f);
            if(!IsInvoking("Thetext2")) Invoke("Thetext2",2f);
            if(!IsInvoking("Fantext2")) Invoke("Fantext2",2.5f);



        }


        /// <summary>
        /// Invoke callbacks, each showing one word object. Invoke and IsInvoking find them by their
        /// name strings, so renaming one without changing those strings means its word never
        /// appears.
        /// </summary>
        void ThisText()
        {
            Thisbutton.SetActive(true);
            
        }
        
        
        void IsText()
        {
            isbutton.SetActive(true);
        }
        
        void AText()
        {
            abutton.SetActive(true);
        }
        
        void VanText1()
        {
            vanbutton.SetActive(true);
        }
        
        void FanText1()
        {
            fanbutton.SetActive(true);
        }
        
        void ManText1()
        {
            manbutton.SetActive(true);
        }
        
        void VanText2()
        {
            van1button.SetActive(true);
        }
        
        void ColorText()
        {
            colorbutton.SetActive(true);
        }
        
        void IsText1()
        {
            is1button.SetActive(true);
        }

        void TanText()
        {
            tanbutton.SetActive(true);
        }
        
        void Thetext1()
        {
            Thebutton.SetActive(true);
        }
        
        void Mantext2()
        {
            Man1text.SetActive(true);
        }
        
        void Istext2()
        {
            Is1text.SetActive(true);
        }
        
        void UnderText()
        {
            Undertext.SetActive(true);
        }
        
        void Thetext2()
        {
            Thetext.SetActive(true);
        }
        
        void Fantext2()
        {
            Fan1text.SetActive(true);
        }


        #endregion // PUBLIC_METHODS



        #region PRIVATE_METHODS

        /// <summary>
        /// Enables every Renderer and Collider under this object, including those on inactive
        /// children, because those calls pass true. The Terrain and Canvas lookups omit that flag,
        /// so they reach only active children.
        /// </summary>
        void OnTrackingFound()
        {
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
            Terrain[] terrains = GetComponentsInChildren<Terrain>();
            Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();


            // Enable rendering:
            foreach (var component in rendererComponents)
               component.enabled = true;

            // Enable colliders:
            foreach (var component in colliderComponents)
               component.enabled = true;
            
            foreach (var component in terrains)
               component.enabled = true;

            // Enable canvas':
            foreach (var component in canvasComponents)
               component.enabled = true;

            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
        }


        /// <summary>
        /// Mirrors OnTrackingFound with enabled set to false. Each child GameObject keeps its own
        /// active state while its content is hidden.
        /// </summary>
        void OnTrackingLost()
        {
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
            Terrain[] terrains = GetComponentsInChildren<Terrain>();
            Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();
            

            // Disable rendering:
            foreach (var component in rendererComponents)
              component.enabled = false;

            // Disable colliders:
            foreach (var component in colliderComponents)
               component.enabled = false;
            
            foreach (var component in terrains)
               component.enabled = false;
            
            foreach (var component in canvasComponents)
                component.enabled = false;
            
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
        }

        #endregion
    }
}
