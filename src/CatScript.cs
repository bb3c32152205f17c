/*
 * Runs a picture-and-sentence reading screen. Public methods, wired to UI buttons, show one of
 * four models, play its spoken word, then reveal the words of a matching sentence one at a time
 * through delayed Invoke calls. Every sound exists twice, a plain source and a US source, and the
 * Dropdown chooses between them at play time: value 0 picks the US set. The dropdown index is
 * stored under the PlayerPrefs key selectedvalue, read once in Start and written back every frame
 * in Update. Each model method stops the other sounds, hides all sentence words and cancels
 * pending reveals, so a quick second press starts its sentence from an empty slate.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CatScript : MonoBehaviour
{
    //matching gameobj
    public GameObject Cat;
    /// <summary>
    /// Together with Cat above, these are the four models. Each model method leaves only its own
    /// model active, except MatObj, which shows Fat together with Mat.
    /// </summary>
    public GameObject Hat;
    public GameObject Mat;
    public GameObject Fat;

    /// <summary>
    /// Sentence words, one object each, hidden in Start and by every model method and shown one by
    /// one by the parameterless reveal methods near the end of the class. This, Is and a are shared
    /// by the cat and hat sentences, so they are not tied to one model.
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
    
    //canvas text
    public AudioSource Catsound; // assign your desired sound source in the inspector
    /// <summary>
    /// With Catsound above, these are the plain model sources, played whenever the dropdown value
    /// is anything other than 0.
    /// </summary>
    public AudioSource Fatsound; // assign your desired sound source in the inspector
    public AudioSource Hatsound; // assign your desired sound source in the inspector
    public AudioSource Matsound; // assign your desired sound source in the inspector

    /// <summary>
    /// Per-word sources for the overlay buttons; each word method plays one of these and stops the
    /// other words' sources.
    /// </summary>
    public AudioSource thissound; // assign your desired sound source in the inspector
    public AudioSource issound; // assign your desired sound source in the inspector
    public AudioSource asound; // assign your desired sound source in the inspector
    public AudioSource cat1sound; // assign your desired sound source in the inspector
    public AudioSource fat1sound; // assign your desired sound source in the inspector
    public AudioSource hat1sound; // assign your desired sound source in the inspector
    public AudioSource satsound; // assign your desired sound source in the inspector
    public AudioSource onsound; // assign your desired sound source in the inspector
    public AudioSource mat1sound; // assign your desired sound source in the inspector
    
    //AR sound gameobj
    public GameObject textman;
    
    //AR text gameobj
    public GameObject terrainmat;
    //mat ar gameobj

    public GameObject Thisfat;
    /// <summary>
    /// With Thisfat above, these are separate This, Is and a objects used only by the fat sentence
    /// and revealed only through FatObj's scheduled calls.
    /// </summary>
    public GameObject Isfat;
    public GameObject Afat;

    //canvas fat text
    public AudioSource CatsoundUS; // assign your desired sound source in the inspector
    /// <summary>
    /// US twins of the sources above, chosen when the dropdown value is 0, which is also what Start
    /// loads when selectedvalue has never been saved.
    /// </summary>
    public AudioSource FatsoundUS; // assign your desired sound source in the inspector
    public AudioSource HatsoundUS; // assign your desired sound source in the inspector
    public AudioSource MatsoundUS; // assign your desired sound source in the inspector

    public AudioSource thissoundUS; // assign your desired sound source in the inspector
    public AudioSource issoundUS; // assign your desired sound source in the inspector
    public AudioSource asoundUS; // assign your desired sound source in the inspector
    public AudioSource cat1soundUS; // assign your desired sound source in the inspector
    public AudioSource fat1soundUS; // assign your desired sound source in the inspector
    public AudioSource hat1soundUS; // assign your desired sound source in the inspector
    public AudioSource satsoundUS; // assign your desired sound source in the inspector
    public AudioSource onsoundUS; // assign your desired sound source in the inspector
    public AudioSource mat1soundUS; // assign your desired sound source in the inspector
    
    /// <summary>
    /// Its value is read at every play call, so a change takes effect on the next button press
    /// without interrupting a sound already playing.
    /// </summary>
    public Dropdown dropdownindex;
    /// <summary>
    /// Mirror of the dropdown value refreshed each frame by Update; the play methods read
    /// dropdownindex directly rather than this field.
    /// </summary>
    public int dropdownvalue;
    private int savedvalue;

    // Start is called before the first frame update
    void Start()
    {
        // Words start hidden so the sentence area is empty until a model button is pressed; the
        // four models keep whatever active state the scene gave them.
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
        Thisfat.SetActive(false);
        Isfat.SetActive(false);
        Afat.SetActive(false);
        
        // terrainmat starts hidden and is shown only by MatObj.
        terrainmat.SetActive(false);
        
        // GetInt returns 0 when the key is missing, so a first run starts on the US sound set.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");           //Get the save value.
    }

    // Update is called once per frame
    void Update()
    {
        // Writing every frame keeps the saved key equal to the current selection without a change
        // listener on the dropdown; another scene reading selectedvalue picks up the same choice.
        dropdownvalue = dropdownindex.value;     // real time can get the value of drop down list
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    /// <summary>
    /// Cat button handler: shows only the cat model, plays its word from the chosen set, silences
    /// the other model and word sources, clears the sentence area, then reveals This, Is, a and
    /// cattext at 0.1, 0.5, 1 and 1.5 seconds.
    /// </summary>
    public void CatObj()
    {
        Cat.SetActive(true);
        Fat.SetActive(false);
        Hat.SetActive(false);
        Mat.SetActive(false);
        // Trace: with the dropdown on 0 CatsoundUS plays; any other index, such as 1 or 2, plays
        // Catsound.
        if (dropdownindex.value == 0)
        {
            CatsoundUS.Play();
        }
        else
        {
            Catsound.Play();
        }
        
        // Stopping a source that is not playing does nothing, so the whole list is stopped without
        // checking which one is active.
        Fatsound.Stop();
        FatsoundUS.Stop();
        Hatsound.Stop();
        HatsoundUS.Stop();
        Matsound.Stop();
        MatsoundUS.Stop();
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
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
        terrainmat.SetActive(false);
        Thisfat.SetActive(false);
        Isfat.SetActive(false);
        Afat.SetActive(false);
        
        // reveals still pending from the object before are dropped
        CancelInvoke();
        // CancelInvoke has just cleared every pending call on this component, so each IsInvoking
        // check passes and all reveals are scheduled afresh. The strings must match the reveal
        // method names exactly, because Invoke looks them up by name.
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
    /// Fat button handler, same steps as CatObj with the fat sentence: the fat-only This, Is and a
    /// at 0.1, 0.5 and 1 s, fattext at 1.5 s, then cat1text at 2 s.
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
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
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
        terrainmat.SetActive(false);
        Thisfat.SetActive(false);
        Isfat.SetActive(false);
        Afat.SetActive(false);
        
        // reveals still pending from the object before are dropped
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
        // CatText2 shows cat1text, not cattext, so the fat sentence ends on its own copy of the
        // cat word.
        if (!IsInvoking("CatText2"))
        {
            Invoke("CatText2", 2f);
        }
    }

    /// <summary>
    /// Hat button handler; it shares This, Is and a with the cat sentence and ends with hattext at
    /// 1.5 s.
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
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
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
        terrainmat.SetActive(false);
        Thisfat.SetActive(false);
        Isfat.SetActive(false);
        Afat.SetActive(false);
        
        // reveals still pending from the object before are dropped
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
    /// Mat button handler: it shows Fat and Mat together, turns terrainmat on, and builds a
    /// six-word sentence at 0.1, 0.5, 1, 1.5, 2 and 2.5 s.
    /// </summary>
    public void MatObj()
    {
        Cat.SetActive(false);
        Fat.SetActive(true);
        Hat.SetActive(false);
        Mat.SetActive(true);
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
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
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
        // terrainmat is turned on only here; every other model method turns it off.
        terrainmat.SetActive(true);
        
        Thisfat.SetActive(false);
        Isfat.SetActive(false);
        Afat.SetActive(false);
        // reveals still pending from the object before are dropped
        CancelInvoke();
        // Method names and fields are offset here: FatText2 shows fat1text, CatText3 shows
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
    
    //overlay
    public void thisaudio()
    {
        // Overlay word handlers each play one word from the dropdown-chosen set and stop the other
        // words' sources. They leave the model sources and pending reveals untouched, so a model
        // word already playing continues under the word.
        if (dropdownindex.value == 0)
        {
            thissoundUS.Play();
        }
        else
        {
            thissound.Play();
        }
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void isaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            issoundUS.Play();
        }
        else
        {
            issound.Play();
        }
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();

    }

    public void aaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            asoundUS.Play();
        }
        else
        {
            asound.Play();
        }
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void cat1audio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            cat1soundUS.Play();
        }
        else
        {
            cat1sound.Play();
        }
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void fat1audio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        if (dropdownindex.value == 0)
        {
            fat1soundUS.Play();
        }
        else
        {
            fat1sound.Play();
        }
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void hat1audio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        if (dropdownindex.value == 0)
        {
            hat1soundUS.Play();
        }
        else
        {
            hat1sound.Play();
        }
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void mat1audio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        if (dropdownindex.value == 0)
        {
            mat1soundUS.Play();
        }
        else
        {
            mat1sound.Play();
        }
        satsound.Stop();
        satsoundUS.Stop();
        onsound.Stop();
        onsoundUS.Stop();
    }

    public void sataudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        if (dropdownindex.value == 0)
        {
            satsoundUS.Play();
        }
        else
        {
            satsound.Play();
        }
        onsound.Stop();
        onsoundUS.Stop();
    }     
    
    public void onaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        cat1sound.Stop();
        cat1soundUS.Stop();
        fat1sound.Stop();
        fat1soundUS.Stop();
        hat1sound.Stop();
        hat1soundUS.Stop();
        mat1sound.Stop();
        mat1soundUS.Stop();
        satsound.Stop();
        satsoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            onsoundUS.Play();
        }
        else
        {
            onsound.Play();
        }
    }
    
    
    /// <summary>
    /// Reveal callbacks, reached only through Invoke strings; each turns one word on, and only
    /// Start and the model methods hide it again.
    /// </summary>
    void ThisText()
    {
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
    
    /// <summary>
    /// Fat-sentence versions of This, Is and a, scheduled only by FatObj.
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
    /// Loads by name, so the string must match a scene included in the build; the dropdown choice
    /// carries over through the selectedvalue key.
    /// </summary>
    public void NextScene(){
        SceneManager.LoadScene("marker2");
    }

    public void Homepage() 
    {
        // Same loading rule as NextScene, for the homestart scene.
        SceneManager.LoadScene("homestart");
    }
    
    public void backscene()
    {
        // Same loading rule, for the start scene.
        SceneManager.LoadScene("start");
    }
}
