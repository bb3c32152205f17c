/*
 * Drives a reading page about a cat. Four public pose methods, wired to buttons or commands, each
 * show one cat model, play one sound and stop the rest. Each then clears every word label and
 * schedules small private setters that fill in its sentence one word at a time. All poses share
 * the same word labels, so each pose must blank every label first, or words from the previous
 * sentence would stay on screen. The words appear through Unity's Invoke by method name, half a
 * second apart and starting at 0.1 s.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



/// <summary>
/// Holds scene references assigned in the Inspector. None are checked for null, so any unassigned
/// field throws when a pose method touches it.
/// </summary>
public class CatAnimation : MonoBehaviour
{
    /// <summary>
    /// Pose models. Each pose method sets all four active states itself, so what is visible depends
    /// only on the last pose called.
    /// </summary>
    public GameObject catIdle;
    public GameObject catSit;
    public GameObject catMeow;
    public GameObject catHat;
    /// <summary>
    /// One clip per pose: idleCat plays cat, sitCat plays all, fatCat plays fat and hatCat plays
    /// hat, and each stops the others so clips never overlap.
    /// </summary>
    public AudioSource cat;
    public AudioSource fat;
    public AudioSource mat;
    public AudioSource all;
    public AudioSource hat;
    public GameObject  text;

    /// <summary>
    /// Word slots, each needing a Text component, because every setter and reset calls
    /// GetComponent&lt;Text&gt;(). Each sentence uses its own slots: idle uses this/is/a/cat, fat
    /// uses this/is/a/fat/cat1, hat uses this/is/a/hat, and sit uses fat1/cat2/sat/on/a1/mat.
    /// </summary>
    public GameObject thistext;
    public GameObject istext;
    public GameObject atext;    
    public GameObject cattext;
    public GameObject hattext;
    public GameObject fat1text;
    public GameObject cat2text;
    public GameObject sattext;
    public GameObject ontext;
    public GameObject a1text;
    public GameObject mattext;
    public GameObject fattext;
    public GameObject cat1text;

    /// <summary>
    /// Shown only by sitCat, to go with the Mat in its sentence; every other pose hides it.
    /// </summary>
    public GameObject matterrain;


    // Start is called before the first frame update
    void Start()
    {
        

    }

    // Update is called once per frame
    void Update()
    {

    }
    
    /// <summary>
    /// These setters are called only by name through Invoke. If one is renamed without changing its
    /// string in the pose methods, that word stays blank, because the compiler does not check the
    /// string.
    /// </summary>
    void IsText()
    {
       istext.GetComponent<Text>().text = "is";
    }
    void AText()
    {
       atext.GetComponent<Text>().text = "a";
    }
    void FatText()
    {
       fattext.GetComponent<Text>().text = "Fat";
    }
    void CatText()
    {
       cattext.GetComponent<Text>().text = "Cat";
    }

    void Cat1Text()
    {
       cat1text.GetComponent<Text>().text = "Cat";
    }
    
        void ThisText()
    {
       thistext.GetComponent<Text>().text = "This";
    }


    
        void Fat1Text()
    {
       fat1text.GetComponent<Text>().text = "Fat";
    }

    
        void Cat2Text()
    {
       cat2text.GetComponent<Text>().text = "Cat";
    }
    
        void SatText()
    {
       sattext.GetComponent<Text>().text = "Sat";
    }
    
    
        void OnText()
    {
       ontext.GetComponent<Text>().text = "on";
    }
    
        void A1Text()
    {
       a1text.GetComponent<Text>().text = "a";
    }
    
    
        void MatText()
    {
       mattext.GetComponent<Text>().text = "Mat";
    }

    
    /// <summary>
    /// Shows the idle model and restarts its Animation, then spells out This is a Cat at 0.1, 0.5,
    /// 1.0 and 1.5 seconds.
    /// </summary>
    public void idleCat()
        {
            catIdle.SetActive(true);
            catIdle.GetComponent<Animation>().Play();
            catSit.SetActive(false);
            catMeow.SetActive(false);

            catHat.SetActive(false);
            cat.Play();
            all.Stop();
            fat.Stop();
            mat.Stop();
            hat.Stop();

            text.SetActive(false);
            matterrain.SetActive(false);

            // Clears every slot, not only the ones this sentence uses, so words left by any
            // earlier pose are gone before the new words appear.
            thistext.GetComponent<Text>().text = string.Empty;
            istext.GetComponent<Text>().text = string.Empty;
            atext.GetComponent<Text>().text = string.Empty;
            cattext.GetComponent<Text>().text = string.Empty;
            mattext.GetComponent<Text>().text = string.Empty;
            a1text.GetComponent<Text>().text = string.Empty;
            ontext.GetComponent<Text>().text = string.Empty;
            sattext.GetComponent<Text>().text = string.Empty;
            cat2text.GetComponent<Text>().text = string.Empty;
            fat1text.GetComponent<Text>().text = string.Empty;
            cat1text.GetComponent<Text>().text = string.Empty;
            fattext.GetComponent<Text>().text = string.Empty;
            hattext.GetComponent<Text>().text = string.Empty;


            // words still pending from the pose before are dropped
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
                Invoke("AText", 1.0f);
            }
            if (!IsInvoking("CatText"))
            {
                Invoke("CatText", 1.5f);
            }


        

        }
        

      

        /// <summary>
        /// Shows the sitting model and the mat terrain, then reveals Fat Cat Sat on a Mat in six
        /// steps, the last at 2.5 s.
        /// </summary>
        public void sitCat()
        {
            catMeow.SetActive(false);
            catIdle.SetActive(false);
            catSit.SetActive(true);
            catHat.SetActive(false);
            catSit.GetComponent<Animation>().Play();

            text.SetActive(false);
            matterrain.SetActive(true);


            thistext.GetComponent<Text>().text = string.Empty;
            istext.GetComponent<Text>().text = string.Empty;
            atext.GetComponent<Text>().text = string.Empty;
            cattext.GetComponent<Text>().text = string.Empty;
            mattext.GetComponent<Text>().text = string.Empty;
            a1text.GetComponent<Text>().text = string.Empty;
            ontext.GetComponent<Text>().text = string.Empty;
            sattext.GetComponent<Text>().text = string.Empty;
            cat2text.GetComponent<Text>().text = string.Empty;
            fat1text.GetComponent<Text>().text = string.Empty;
            cat1text.GetComponent<Text>().text = string.Empty;
            fattext.GetComponent<Text>().text = string.Empty;
            hattext.GetComponent<Text>().text = string.Empty;


            all.Play();
            fat.Stop();
            mat.Stop();
            hat.Stop();
            cat.Stop();
            // words still pending from the pose before are dropped
            CancelInvoke();
            if (!IsInvoking("Fat1Text"))
            {
                Invoke("Fat1Text", 0.1f);
            }

            if (!IsInvoking("Cat2Text"))
            {
                Invoke("Cat2Text", 0.5f);
            }
            if (!IsInvoking("SatText"))
            {
                Invoke("SatText", 1.0f);
            }
            if (!IsInvoking("OnText"))
            {
                Invoke("OnText", 1.5f);
            }
            if (!IsInvoking("A1Text"))
            {
                Invoke("A1Text", 2.0f);
            }
            if (!IsInvoking("MatText"))
            {
                Invoke("MatText", 2.5f);
            }
        }
     


        /// <summary>
        /// Shows the catMeow model without starting any Animation. It then reveals This is a Fat
        /// Cat, ending at 2.0 s, using the idle sentence's This, is and a slots plus its own Fat
        /// and Cat slots.
        /// </summary>
        public void fatCat()
        {


            catIdle.SetActive(false);
            catSit.SetActive(false);
            catMeow.SetActive(true);
            catHat.SetActive(false);
            fat.Play();
            mat.Stop();
            hat.Stop();
            cat.Stop();
            all.Stop();


            text.SetActive(false);
            matterrain.SetActive(false);

            thistext.GetComponent<Text>().text = string.Empty;
            istext.GetComponent<Text>().text = string.Empty;
            atext.GetComponent<Text>().text = string.Empty;
            cattext.GetComponent<Text>().text = string.Empty;
            mattext.GetComponent<Text>().text = string.Empty;
            a1text.GetComponent<Text>().text = string.Empty;
            ontext.GetComponent<Text>().text = string.Empty;
            sattext.GetComponent<Text>().text = string.Empty;
            cat2text.GetComponent<Text>().text = string.Empty;
            fat1text.GetComponent<Text>().text = string.Empty;
            cat1text.GetComponent<Text>().text = string.Empty;
            fattext.GetComponent<Text>().text = string.Empty;
            hattext.GetComponent<Text>().text = string.Empty;

            // words still pending from the pose before are dropped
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
                Invoke("AText", 1.0f);
            }
            if (!IsInvoking("FatText"))
            {
                Invoke("FatText", 1.5f);
            }
            if (!IsInvoking("Cat1Text"))
            {
                Invoke("Cat1Text", 2.0f);
            }


        

        }
     

        /// <summary>
        /// Turns on both catIdle and catHat, so the hat model appears together with the idle model.
        /// It then reveals This is a Hat without restarting the idle Animation.
        /// </summary>
        public void hatCat()
        {
         
         

            catIdle.SetActive(true);
            catSit.SetActive(false);
            catMeow.SetActive(false);
            catHat.SetActive(true);
            hat.Play();
            cat.Stop();
            all.Stop();
            fat.Stop();
            mat.Stop();

            text.SetActive(false);
            matterrain.SetActive(false);

            thistext.GetComponent<Text>().text = string.Empty;
            istext.GetComponent<Text>().text = string.Empty;
            atext.GetComponent<Text>().text = string.Empty;
            cattext.GetComponent<Text>().text = string.Empty;
            mattext.GetComponent<Text>().text = string.Empty;
            a1text.GetComponent<Text>().text = string.Empty;
            ontext.GetComponent<Text>().text = string.Empty;
            sattext.GetComponent<Text>().text = string.Empty;
            cat2text.GetComponent<Text>().text = string.Empty;
            fat1text.GetComponent<Text>().text = string.Empty;
            cat1text.GetComponent<Text>().text = string.Empty;
            fattext.GetComponent<Text>().text = string.Empty;
            hattext.GetComponent<Text>().text = string.Empty;


            // words still pending from the pose before are dropped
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
                Invoke("AText", 1.0f);
            }
            if (!IsInvoking("HatText"))
            {
                Invoke("HatText", 1.5f);
            }
        }
        

        void HatText()
    {
        hattext.GetComponent<Text>().text = "Hat";
    }

    // NEXT LEVEL 
        public void NextLevel()
        {
            
            // Loads the scene named marker2 in single mode, which unloads this scene along with
            // its pending Invoke calls. The name must match a scene added to the build settings.
            SceneManager.LoadScene("marker2");

        }



}
