/*
 * Attached to an AR image target, it listens for tracking changes. When the target is seen, it
 * uses the target's name to choose what to show: one model with its spoken word and a sentence
 * revealed word by word, or, for an unknown name, the cat model plus four buttons. Model methods
 * stop other sounds, hide the sentence, cancel pending reveals and schedule new ones, with
 * dropdown value 0 selecting the US set and the index persisted under selectedvalue. Losing the
 * target cancels reveals, stops every model sound, hides all content and shows the MSG child of
 * the Canvas again. Start must run first so the handler is registered.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Vuforia
{
    public class CatTrackerScript : MonoBehaviour, ITrackableEventHandler
    {
        //matching gameobj
        public GameObject Cat;
        /// <summary>
        /// With Cat above, the four models; each model method activates at most one of them, and
        /// Mat1Obj activates none.
        /// </summary>
        public GameObject Hat;
        public GameObject Mat;
        public GameObject Fat;

        /// <summary>
        /// Sentence word objects, hidden by every model method and on tracking loss, and shown only
        /// by the reveal callbacks.
        /// </summary>
        public GameObject This;
        public GameObject Is;
        public GameObject a;
        public GameObject cattext;
        public GameObject hattext;
        public GameObject fattext;
        public GameObject cat1text;
        public GameObject fat1text;
        public GameObject cat2text;
        public GameObject sattext;
        public GameObject ontext;
        public GameObject atext;
        public GameObject mattext;
        
        /// <summary>
        /// The target component found in Start; its TrackableName chooses the branch in
        /// OnTrackableStateChanged and appears in the log lines.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;
        //canvas text
        public AudioSource Catsound; // assign your desired sound source in the inspector
        /// <summary>
        /// Plain model sources, played when the dropdown value is not 0; Mat1sound is played only
        /// by Mat1Obj, for the target named mat.
        /// </summary>
        public AudioSource Fatsound; // assign your desired sound source in the inspector
        public AudioSource Hatsound; // assign your desired sound source in the inspector
        public AudioSource Matsound; // assign your desired sound source in the inspector
        public AudioSource Mat1sound; // assign your desired sound source in the inspector
        
        //AR sound gameobj
        public GameObject textman;
        
        //scan buttons
        public GameObject Catbutton;
        /// <summary>
        /// With Catbutton above, shown only when a target with an unrecognized name is found, and
        /// hidden on every recognized branch and on loss.
        /// </summary>
        public GameObject Fatbutton;
        public GameObject Hatbutton;
        public GameObject Matbutton;

        //AR text gameobj
        public GameObject matterrain;
        //mat ar gameobj
        public GameObject mat1text;

        /// <summary>
        /// Fat-only This, Is and a, revealed only through FatObj's scheduled calls.
        /// </summary>
        public GameObject Thisfat;
        public GameObject Isfat;
        public GameObject Afat;

        //canvas fat text
        public AudioSource CatsoundUS; // assign your desired sound source in the inspector
        /// <summary>
        /// US twins of the model sources, used when the dropdown value is 0.
        /// </summary>
        public AudioSource FatsoundUS; // assign your desired sound source in the inspector
        public AudioSource HatsoundUS; // assign your desired sound source in the inspector
        public AudioSource MatsoundUS; // assign your desired sound source in the inspector
        public AudioSource Mat1soundUS; // assign your desired sound source in the inspector
        
        public Dropdown dropdownindex;
        public int dropdownvalue;
        private int savedvalue;

        /// <summary>
        /// Registers this component for tracking callbacks. Without a TrackableBehaviour on the
        /// same GameObject, OnTrackableStateChanged is never called.
        /// </summary>
        void Start()
        { 
            mTrackableBehaviour = GetComponent<TrackableBehaviour>();
            // A missing TrackableBehaviour is skipped rather than failing, but then no tracking
            // events arrive.
            if (mTrackableBehaviour)
            {
                mTrackableBehaviour.RegisterTrackableEventHandler(this);
            }
            
            // A missing key reads as 0, the US set; CatScript writes the same key, so the choice
            // follows the user between scenes.
            dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");           //Get the save value.
        }

        void Update()
        {
            // Saved every frame so any scene reading selectedvalue sees the current choice.
            dropdownvalue = dropdownindex.value;     // real time can get the value of drop down list
            PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
        }

        /// <summary>
        /// Called on each tracking status change. DETECTED, TRACKED and EXTENDED_TRACKED count as
        /// found; every other status runs the loss path.
        /// </summary>
        public void OnTrackableStateChanged(
            TrackableBehaviour.Status previousStatus,
            TrackableBehaviour.Status newStatus)
        {
            if (newStatus == TrackableBehaviour.Status.DETECTED ||
                newStatus == TrackableBehaviour.Status.TRACKED ||
                newStatus == TrackableBehaviour.Status.EXTENDED_TRACKED)
            {
                OnTrackingFound();
                // The cat word is played before the name is checked. The fatcat, hat, sat and mat
                // branches call methods that stop both cat sources, the cat branch plays it again
                // through CatObj, and only the unknown-name branch lets it keep playing.
                if (dropdownindex.value == 0)
                {
                    CatsoundUS.Play();
                }
                else
                {
                    Catsound.Play();
                }
                // GameObject.Find matches only active objects, and transform.Find with a plain
                // name searches direct children, so MSG must be a direct child of an active object
                // called Canvas.
                GameObject canvas = GameObject.Find("Canvas");
                canvas.transform.Find("MSG").gameObject.SetActive(false);
                
                // Names map to handlers: fatcat to FatObj, hat to HatObj, sat to MatObj, cat to
                // CatObj and mat to Mat1Obj; string comparison is exact and case-sensitive.
                if (mTrackableBehaviour.TrackableName == "fatcat")
                {
                    FatObj();
                    Catbutton.SetActive(false);
                    Fatbutton.SetActive(false);
                    Hatbutton.SetActive(false);
                    Matbutton.SetActive(false);
                }
                else if(mTrackableBehaviour.TrackableName == "hat")
                {
                    HatObj();
                    Catbutton.SetActive(false);
                    Fatbutton.SetActive(false);
                    Hatbutton.SetActive(false);
                    Matbutton.SetActive(false);
                }
                else if(mTrackableBehaviour.TrackableName == "sat")
                {
                    MatObj();
                    Catbutton.SetActive(false);
                    Fatbutton.SetActive(false);
                    Hatbutton.SetActive(false);
                    Matbutton.SetActive(false);
                }
                else if(mTrackableBehaviour.TrackableName == "cat")
                {
                    CatObj();
                    Catbutton.SetActive(false);
                    Fatbutton.SetActive(false);
                    Hatbutton.SetActive(false);
                    Matbutton.SetActive(false);
                }
                else if(mTrackableBehaviour.TrackableName == "mat")
                {
                    Mat1Obj();
                    Catbutton.SetActive(false);
                    Fatbutton.SetActive(false);
                    Hatbutton.SetActive(false);
                    Matbutton.SetActive(false);
                }
                else
                {
                    // Unrecognized target: Cat is shown without stopping sounds or scheduling a
                    // sentence, the four buttons appear, and matterrain is hidden.
                    Cat.SetActive(true);
                    Catbutton.SetActive(true);
                    Fatbutton.SetActive(true);
                    Hatbutton.SetActive(true);
                    Matbutton.SetActive(true);
                    matterrain.SetActive(false);
                }
            }
            else
            {
                // OnTrackingLost disables rendering first; CancelInvoke then drops reveals still
                // scheduled, so no word appears after the target is gone.
                OnTrackingLost();
                CancelInvoke();
                
                //when lost - set to false
                
                Catsound.Stop();
                
                This.SetActive(false);
                Is.SetActive(false);
                a.SetActive(false);
                cattext.SetActive(false);
                hattext.SetActive(false);
                fattext.SetActive(false);
                cat1text.SetActive(false);
                fat1text.SetActive(false);
                cat2text.SetActive(false);
                sattext.SetActive(false);
                ontext.SetActive(false);
                atext.SetActive(false);
                mattext.SetActive(false);
                
                // Both sound sets are stopped because the dropdown may have changed since the
                // sound started.
                Catsound.Stop();
                Fatsound.Stop();
                Hatsound.Stop();
                Matsound.Stop();
                Mat1sound.Stop();
                CatsoundUS.Stop();
                FatsoundUS.Stop();
                HatsoundUS.Stop();
                MatsoundUS.Stop();
                Mat1soundUS.Stop();
                
                Cat.SetActive(false);
                Fat.SetActive(false);
                Hat.SetActive(false);
                Mat.SetActive(false);
                Catbutton.SetActive(false);
                Fatbutton.SetActive(false);
                Hatbutton.SetActive(false);
                Matbutton.SetActive(false);

                matterrain.SetActive(false);
                
                mat1text.SetActive(false);
                
                Thisfat.SetActive(false);
                Isfat.SetActive(false);
                Afat.SetActive(false);

                // The MSG child hidden on found is shown again; the same Canvas lookup rules
                // apply.
                GameObject canvas = GameObject.Find("Canvas");
                canvas.transform.Find("MSG").gameObject.SetActive(true);
            }
        }
        
        //ar gameobj
        public void CatObj()
        {
            // Cat handler: shows only Cat, plays its word, stops the other model sources and hides
            // every sentence object, then reschedules This, Is, a and cattext at 0.1, 0.5, 1 and
            // 1.5 s.
            Cat.SetActive(true);
            Fat.SetActive(false);
            Hat.SetActive(false);
            Mat.SetActive(false);
            if (dropdownindex.value == 0)
            {
                CatsoundUS.Play();
            }
            else
            {
                Catsound.Play();
            }
            Fatsound.Stop();
            FatsoundUS.Stop();
            Hatsound.Stop();
            HatsoundUS.Stop();
            Matsound.Stop();
            MatsoundUS.Stop();
            Mat1sound.Stop();
            Mat1soundUS.Stop();
            This.SetActive(false);
            Is.SetActive(false);
            a.SetActive(false);
            cattext.SetActive(false);
            hattext.SetActive(false);
            fattext.SetActive(false);
            cat1text.SetActive(false);
            fat1text.SetActive(false);
            cat2text.SetActive(false);
            sattext.SetActive(false);
            ontext.SetActive(false);
            atext.SetActive(false);
            mattext.SetActive(false);
            textman.SetActive(false);
            matterrain.SetActive(false);
            mat1text.SetActive(false);
            Thisfat.SetActive(false);
            Isfat.SetActive(false);
            Afat.SetActive(false);
            
            // words still pending from the object before are dropped
            CancelInvoke();
            // Invoke looks these up by name, and after CancelInvoke every IsInvoking check is
            // false, so each reveal is scheduled.
            if (!IsInvoking("ThisText"))
            {
                Invoke("ThisText", 0.1f);
            }
        
            if (!IsInvoking("IsText"))
            {
                Invoke("IsText", 0.5f);
            }
        
            if (!IsInvoking("AText"))
            {
                Invoke("AText", 1f);
            }
            
            if (!IsInvoking("CatText1"))
            {
                Invoke("CatText1", 1.5f);
            }
        }

        /// <summary>
        /// Fat sentence: the fat-only This, Is and a at 0.1, 0.5 and 1 s, fattext at 1.5 s, then
        /// cat1text through CatText2 at 2 s.
        /// </summary>
        public void FatObj()
        {
            Cat.SetActive(false);
            Fat.SetActive(true);
            Hat.SetActive(false);
            Mat.SetActive(false);
            Catsound.Stop();
            CatsoundUS.Stop();
            if (dropdownindex.value == 0)
            {
                FatsoundUS.Play();
            }
            else
            {
                Fatsound.Play();
            }
            Hatsound.Stop();
            HatsoundUS.Stop();
            Matsound.Stop();
            MatsoundUS.Stop();
            Mat1sound.Stop();
            Mat1soundUS.Stop();
            This.SetActive(false);
            Is.SetActive(false);
            a.SetActive(false);
            cattext.SetActive(false);
            hattext.SetActive(false);
            fattext.SetActive(false);
            cat1text.SetActive(false);
            fat1text.SetActive(false);
            cat2text.SetActive(false);
            sattext.SetActive(false);
            ontext.SetActive(false);
            atext.SetActive(false);
            mattext.SetActive(false);
            textman.SetActive(false);
            matterrain.SetActive(false);
            mat1text.SetActive(false);
            Thisfat.SetActive(false);
            Isfat.SetActive(false);
            Afat.SetActive(false);
            
            // words still pending from the object before are dropped
            CancelInvoke();
            if (!IsInvoking("ThisfatText"))
            {
                Invoke("ThisfatText", 0.1f);
            }
            
            if (!IsInvoking("IsfatText"))
            {
                Invoke("IsfatText", 0.5f);
            }
            
            if (!IsInvoking("AfatText"))
            {
                Invoke("AfatText", 1f);
            }
            
            if (!IsInvoking("FatText1"))
            {
                Invoke("FatText1", 1.5f);
            }
            if (!IsInvoking("CatText2"))
            {
                Invoke("CatText2", 2f);
            }
        }

        /// <summary>
        /// Same words as the cat sentence except the last, hattext at 1.5 s.
        /// </summary>
        public void HatObj()
        {
            Cat.SetActive(false);
            Fat.SetActive(false);
            Hat.SetActive(true);
            Mat.SetActive(false);
            Catsound.Stop();
            CatsoundUS.Stop();
            Fatsound.Stop();
            FatsoundUS.Stop();
            if (dropdownindex.value == 0)
            {
                HatsoundUS.Play();
            }
            else
            {
                Hatsound.Play();
            }
            Matsound.Stop();
            MatsoundUS.Stop();
            Mat1sound.Stop();
            Mat1soundUS.Stop();
            This.SetActive(false);
            Is.SetActive(false);
            a.SetActive(false);
            cattext.SetActive(false);
            hattext.SetActive(false);
            fattext.SetActive(false);
            cat1text.SetActive(false);
            fat1text.SetActive(false);
            cat2text.SetActive(false);
            sattext.SetActive(false);
            ontext.SetActive(false);
            atext.SetActive(false);
            mattext.SetActive(false);
            textman.SetActive(false);
            matterrain.SetActive(false);
            mat1text.SetActive(false);
            Thisfat.SetActive(false);
            Isfat.SetActive(false);
            Afat.SetActive(false);
            
            // words still pending from the object before are dropped
            CancelInvoke();
            if (!IsInvoking("ThisText"))
            {
                Invoke("ThisText", 0.1f);
            }
            
            if (!IsInvoking("IsText"))
            {
                Invoke("IsText", 0.5f);
            }
            
            if (!IsInvoking("AText"))
            {
                Invoke("AText", 1f);
            }
            
            if (!IsInvoking("HatText1"))
            {
                Invoke("HatText1", 1.5f);
            }
        }

        /// <summary>
        /// Used for the target named sat: shows Mat with matterrain, keeps Fat hidden, and reveals
        /// fat1text, cat2text, sattext, ontext, atext and mattext at 0.1, 0.5, 1, 1.5, 2 and 2.5 s.
        /// </summary>
        public void MatObj()
        {
            Cat.SetActive(false);
            Fat.SetActive(false);
            Hat.SetActive(false);
            Mat.SetActive(true);
            matterrain.SetActive(true);
            Catsound.Stop();
            CatsoundUS.Stop();
            Fatsound.Stop();
            FatsoundUS.Stop();
            Hatsound.Stop();
            HatsoundUS.Stop();
            if (dropdownindex.value == 0)
            {
                MatsoundUS.Play();
            }
            else
            {
                Matsound.Play();
            }
            Mat1sound.Stop();
            Mat1soundUS.Stop();
            This.SetActive(false);
            Is.SetActive(false);
            a.SetActive(false);
            cattext.SetActive(false);
            hattext.SetActive(false);
            fattext.SetActive(false);
            cat1text.SetActive(false);
            fat1text.SetActive(false);
            cat2text.SetActive(false);
            sattext.SetActive(false);
            ontext.SetActive(false);
            atext.SetActive(false);
            mattext.SetActive(false);
            textman.SetActive(false);
            mat1text.SetActive(false);
            Thisfat.SetActive(false);
            Isfat.SetActive(false);
            Afat.SetActive(false);
            // words still pending from the object before are dropped
            CancelInvoke();
            // Method names and fields are offset: FatText2 shows fat1text, CatText3 shows
            // cat2text, AText2 shows atext and MatText1 shows mattext.
            if (!IsInvoking("FatText2"))
            {
                Invoke("FatText2", 0.1f);
            }
            
            if (!IsInvoking("CatText3"))
            {
                Invoke("CatText3", 0.5f);
            }
            
            if (!IsInvoking("SatText1"))
            {
                Invoke("SatText1", 1f);
            }
            
            if (!IsInvoking("OnText1"))
            {
                Invoke("OnText1", 1.5f);
            }
            
            if (!IsInvoking("AText2"))
            {
                Invoke("AText2", 2f);
            }
            
            if (!IsInvoking("MatText1"))
            {
                Invoke("MatText1", 2.5f);
            }
        }
        
        /// <summary>
        /// Used for the target named mat: hides all four models, shows matterrain, plays the Mat1
        /// word and reveals This, Is, a and mat1text at 0.1, 0.5, 1 and 1.5 s.
        /// </summary>
        public void Mat1Obj()
        {
            Cat.SetActive(false);
            Fat.SetActive(false);
            Hat.SetActive(false);
            Mat.SetActive(false);
            matterrain.SetActive(true);
            Catsound.Stop();
            CatsoundUS.Stop();
            Fatsound.Stop();
            FatsoundUS.Stop();
            Hatsound.Stop();
            HatsoundUS.Stop();
            Matsound.Stop();
            MatsoundUS.Stop();
            if (dropdownindex.value == 0)
            {
                Mat1soundUS.Play();
            }
            else
            {
                Mat1sound.Play();
            }
            This.SetActive(false);
            Is.SetActive(false);
            a.SetActive(false);
            cattext.SetActive(false);
            hattext.SetActive(false);
            fattext.SetActive(false);
            cat1text.SetActive(false);
            fat1text.SetActive(false);
            cat2text.SetActive(false);
            sattext.SetActive(false);
            ontext.SetActive(false);
            atext.SetActive(false);
            mattext.SetActive(false);
            mat1text.SetActive(false);
            textman.SetActive(false);
            Thisfat.SetActive(false);
            Isfat.SetActive(false);
            Afat.SetActive(false);
            // words still pending from the object before are dropped
            CancelInvoke();
            if (!IsInvoking("ThisText"))
            {
                Invoke("ThisText", 0.1f);
            }
            
            if (!IsInvoking("IsText"))
            {
                Invoke("IsText", 0.5f);
            }
            
            if (!IsInvoking("AText"))
            {
                Invoke("AText", 1f);
            }
            
            // MatText shows mat1text, while MatText1, used by MatObj, shows mattext.
            if (!IsInvoking("MatText"))
            {
                Invoke("MatText", 1.5f);
            }
        }

        
        //overlay text canvas
        void ThisText()
        {
            // Reveal callbacks, reached only through Invoke strings; each enables one word object,
            // and the model methods and the loss path hide them again.
            This.SetActive(true);
        }
        void IsText()
        {
            Is.SetActive(true);
        }
        void AText()
        {
            a.SetActive(true);
        }
        void CatText1()
        {
            cattext.SetActive(true);
        }
        void FatText1()
        {
            fattext.SetActive(true);
        }
        void CatText2()
        {
            cat1text.SetActive(true);
        }
        void HatText1()
        {
            hattext.SetActive(true);
        }
        void FatText2()
        {
            fat1text.SetActive(true);
        }
        void CatText3()
        {
            cat2text.SetActive(true);
        }
        void SatText1()
        {
            sattext.SetActive(true);
        }
    
        void OnText1()
        {
            ontext.SetActive(true);
        }
        void AText2()
        {
            atext.SetActive(true);
        }
        void MatText1()
        {
            mattext.SetActive(true);
        }
        void MatText()
        {
            mat1text.SetActive(true);
        }
        
        /// <summary>
        /// Only FatObj schedules these three.
        /// </summary>
        void ThisfatText()
        {
            Thisfat.SetActive(true);
        }
        void IsfatText()
        {
            Isfat.SetActive(true);
        }
        void AfatText()
        {
            Afat.SetActive(true);
        }

        /// <summary>
        /// Re-enables rendering, collision and any Terrain or Canvas under the target. Renderers
        /// and colliders are collected including inactive children, but the Terrain and Canvas
        /// lookups omit that flag and skip components under children inactive at this moment.
        /// Because this runs before the found branch activates objects, those components keep
        /// whatever enabled state they had.
        /// </summary>
        private void OnTrackingFound()
        {
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
            Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
            Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

            foreach (var component in rendererComponents)
                component.enabled = true;

            foreach (var component in colliderComponents)
                component.enabled = true;
            
            foreach(var component in terrainComponents)
                component.enabled = true;
            
            foreach (var component in canvasComponents)
                component.enabled = true;

            // Logs the target name so found events can be matched to targets in the console.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " found");
        }

        /// <summary>
        /// Mirror of OnTrackingFound with enabled set to false. It runs before the loss path
        /// deactivates objects, so Terrain and Canvas components under children still active at
        /// that point are reached and disabled.
        /// </summary>
        private void OnTrackingLost()
        {
            Renderer[] rendererComponents = GetComponentsInChildren<Renderer>(true);
            Collider[] colliderComponents = GetComponentsInChildren<Collider>(true);
            Terrain[] terrainComponents = GetComponentsInChildren<Terrain>();
            Canvas[] canvasComponents = GetComponentsInChildren<Canvas>();

            foreach (var component in rendererComponents)
                component.enabled = false;

            foreach (var component in colliderComponents)
                component.enabled = false;
            
            foreach(var component in terrainComponents)
                component.enabled = false;
            
            foreach (var component in canvasComponents)
                component.enabled = false;
            
            // Logs the target name on loss, paired with the found message.
            Debug.Log("Trackable " + mTrackableBehaviour.TrackableName + " lost");
        }
    }
}
