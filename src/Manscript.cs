/*
 * Runs a picture-and-sentence screen. Each public *Obj method shows one of four picture objects
 * and plays that object's narration. It then hides every word object and schedules private reveal
 * methods through Invoke, so the words of a sentence appear one at a time. The word-audio methods
 * play a single word's clip and stop the other word clips. Every audio choice reads the dropdown:
 * index 0 picks the sources whose names end in US, and any other index picks the plain ones.
 * Update saves the dropdown index to PlayerPrefs each frame and Start restores it, so the choice
 * survives later loads of this scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Manscript : MonoBehaviour
{  
    /// <summary>
    /// Man, Fan, Van and Tan are the picture objects. After ManObj, FanObj, VanObj or TanObj,
    /// exactly one of them is active. UnderObj also activates Fan.
    /// </summary>
    public GameObject Man;
    public GameObject Fan;
    public GameObject Van;
    public GameObject Tan;
    /// <summary>
    /// Start hides only the objects from This through Tantext. Man1text through Fan1text and
    /// textman keep whatever state the scene gives them until an *Obj call hides them.
    /// </summary>
    public GameObject This;
    public GameObject Is;
    public GameObject a;
    public GameObject Mantext;
    public GameObject Fantext;
    public GameObject Vantext;
    public GameObject Vantext1;
    public GameObject Colortext;
    public GameObject Istext1;
    public GameObject Tantext;
    public GameObject Man1text;
    public GameObject Is1text;
    public GameObject Undertext;
    public GameObject Thetext;
    public GameObject Fan1text;
    /// <summary>
    /// The capitalised sources from Mansound to Undersound, and their US twins, are started and
    /// stopped only by the *Obj methods. The lowercase word sources are handled only by the
    /// word-audio methods, so starting a clip in one group never stops a clip in the other.
    /// </summary>
    public AudioSource Mansound;
    public AudioSource Fansound;
    public AudioSource Vansound;
    public AudioSource Tansound;
    public AudioSource Undersound;
    public AudioSource thissound;
    public AudioSource issound;
    public AudioSource asound;
    public AudioSource mansound;
    public AudioSource fansound;
    public AudioSource vansound;
    public AudioSource tansound;
    public AudioSource colorsound;
    /// <summary>
    /// textman is hidden by every *Obj call, and nothing in this class ever activates it.
    /// </summary>
    public GameObject textman;
    public AudioSource under;
    public AudioSource the;
    /// <summary>
    /// Each source in this block is the dropdown-index-0 counterpart of the source with the same
    /// name minus US. Every play call picks exactly one of each pair.
    /// </summary>
    public AudioSource MansoundUS;
    public AudioSource FansoundUS;
    public AudioSource VansoundUS;
    public AudioSource TansoundUS;
    public AudioSource UndersoundUS;
    public AudioSource thissoundUS;
    public AudioSource issoundUS;
    public AudioSource asoundUS;
    public AudioSource mansoundUS;
    public AudioSource fansoundUS;
    public AudioSource vansoundUS;
    public AudioSource tansoundUS;
    public AudioSource colorsoundUS;
    public AudioSource underUS;
    public AudioSource theUS;

    /// <summary>
    /// This dropdown is the single switch between the two audio sets. Its value is read at the
    /// moment each play call runs.
    /// </summary>
    public Dropdown dropdownindex;
    /// <summary>
    /// Update overwrites this value every frame, so a value typed into it in the inspector is
    /// replaced on the next frame.
    /// </summary>
    public int dropdownvalue;
    private int savedvalue;

    /// <summary>
    /// Start hides the first reveal set before any *Obj call, then restores the saved audio choice.
    /// </summary>
    void Start()
    {
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);

        // PlayerPrefs.GetInt returns 0 when the key was never saved, so on a first run the
        // dropdown lands on index 0 and the US sources are used.
        dropdownindex.value = PlayerPrefs.GetInt("selectedvalue");
    }

    /// <summary>
    /// Update copies the dropdown index into PlayerPrefs on every frame, whether or not it changed.
    /// Because of this, Start in the next load reads whatever was last selected here.
    /// </summary>
    private void Update()
    {
        dropdownvalue = dropdownindex.value;
        PlayerPrefs.SetInt("selectedvalue", dropdownvalue);
    }

    /// <summary>
    /// ManObj starts the Man sentence. It shows only the Man picture, plays Man narration from the
    /// selected set and stops the other objects' narration. It then hides every word object and
    /// reschedules the reveals. Example: called at t=0, the word objects appear at 0.1, 0.5, 1.0
    /// and 1.5 seconds, with Mantext last.
    /// </summary>
    public void ManObj()
    {
        Man.SetActive(true);
        Fan.SetActive(false);
        Van.SetActive(false);
        Tan.SetActive(false);
        // The dropdown is checked only here. Changing it while the clip plays does not swap the
        // clip already started.
        if (dropdownindex.value == 0)
        {
            MansoundUS.Play();
        }
        else
        {
            Mansound.Play();
        }
        // Stop on a source that is not playing does nothing, so these calls are harmless when
        // nothing else was playing.
        Fansound.Stop();
        FansoundUS.Stop();
        Vansound.Stop();
        VansoundUS.Stop();
        Tansound.Stop();
        TansoundUS.Stop();
        Undersound.Stop();
        UndersoundUS.Stop();
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);
        Man1text.SetActive(false);
        Is1text.SetActive(false);
        Undertext.SetActive(false);
        Thetext.SetActive(false);
        Fan1text.SetActive(false);

        textman.SetActive(false);

        // reveals still pending from the object before are dropped
        CancelInvoke();
        // CancelInvoke has just cleared everything pending on this component, so each IsInvoking
        // check passes and all four reveals are scheduled. The strings must match the private
        // method names exactly, or Unity only logs an error at the time of the call.
        if (!IsInvoking("ThisText")) {
            Invoke("ThisText",0.1f);
        }   
        if (!IsInvoking("IsText")) {
            Invoke("IsText",0.5f);
        }
        if (!IsInvoking("AText")) {
            Invoke("AText",1f);
        }
        if (!IsInvoking("ManText1"))
        {
            Invoke("ManText1",1.5f);
        }
    }

    /// <summary>
    /// FanObj follows the same steps as ManObj, with Fan shown and Fan narration played. Its last
    /// reveal at 1.5 seconds is Fantext.
    /// </summary>
    public void FanObj()
    {
        Man.SetActive(false);
        Fan.SetActive(true);
        Van.SetActive(false);
        Tan.SetActive(false);
        Mansound.Stop();
        MansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            FansoundUS.Play();
        }
        else
        {
            Fansound.Play();
        }
        Vansound.Stop();
        VansoundUS.Stop();
        Tansound.Stop();
        TansoundUS.Stop();
        Undersound.Stop();
        UndersoundUS.Stop();
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);
        Man1text.SetActive(false);
        Is1text.SetActive(false);
        Undertext.SetActive(false);
        Thetext.SetActive(false);
        Fan1text.SetActive(false);
        textman.SetActive(false);

        // reveals still pending from the object before are dropped
        CancelInvoke();
        // Example: if FanObj runs 0.7 seconds after ManObj, the Man reveals still due at 1.0 and
        // 1.5 seconds were cancelled above. Only the Fan sequence completes.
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
        if(!IsInvoking("FanText1"))
        {
            Invoke("FanText1", 1.5f);
        }
    }

    /// <summary>
    /// VanObj uses the same pattern with the Van picture and Van narration, and ends by revealing
    /// Vantext at 1.5 seconds.
    /// </summary>
    public void VanObj()
    {
        Man.SetActive(false);
        Fan.SetActive(false);
        Van.SetActive(true);
        Tan.SetActive(false);
        Mansound.Stop();
        MansoundUS.Stop();
        Fansound.Stop();
        FansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            VansoundUS.Play();
        }
        else
        {
            Vansound.Play();
        }
        Tansound.Stop();
        TansoundUS.Stop();
        Undersound.Stop();
        UndersoundUS.Stop();
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);
        Man1text.SetActive(false);
        Is1text.SetActive(false);
        Undertext.SetActive(false);
        Thetext.SetActive(false);
        Fan1text.SetActive(false);
        textman.SetActive(false);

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
        if (!IsInvoking("VanText1"))
        {
            Invoke("VanText1", 1.5f);
        }
    }

    /// <summary>
    /// TanObj schedules a different word set from the other *Obj methods: Vantext1 at 0.1,
    /// Colortext at 0.5, Istext1 at 1.0 and Tantext at 1.5 seconds.
    /// </summary>
    public void TanObj()
    {
        Man.SetActive(false);
        Fan.SetActive(false);
        Van.SetActive(false);
        Tan.SetActive(true);
        Mansound.Stop();
        MansoundUS.Stop();
        Fansound.Stop();
        FansoundUS.Stop();
        Vansound.Stop();
        VansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            TansoundUS.Play();
        }
        else
        {
            Tansound.Play();
        }
        Undersound.Stop();
        UndersoundUS.Stop();
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);
        Man1text.SetActive(false);
        Is1text.SetActive(false);
        Undertext.SetActive(false);
        Thetext.SetActive(false);
        Fan1text.SetActive(false);
        textman.SetActive(false);

        // reveals still pending from the object before are dropped
        CancelInvoke();
        if(!IsInvoking("VanText2"))
        {
            Invoke("VanText2", 0.1f);
        }
        if (!IsInvoking("ColorText"))
        {
            Invoke("ColorText", 0.5f);
        }
        if (!IsInvoking("IsText1"))
        {
            Invoke("IsText1", 1f);
        }
        if (!IsInvoking("TanText"))
        {
            Invoke("TanText", 1.5f);
        }
    }

    /// <summary>
    /// UnderObj shows the Fan picture but plays the Under narration. It schedules five reveals
    /// instead of four, so its sentence takes 2 seconds to finish.
    /// </summary>
    public void UnderObj()
    {
        Man.SetActive(false);
        Fan.SetActive(true);
        Van.SetActive(false);
        Tan.SetActive(false);
        Mansound.Stop();
        MansoundUS.Stop();
        Fansound.Stop();
        FansoundUS.Stop();
        Vansound.Stop();
        VansoundUS.Stop();
        Tansound.Stop();
        TansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            UndersoundUS.Play();
        }
        else
        {
            Undersound.Play();
        }
        This.SetActive(false);
        Is.SetActive(false);
        a.SetActive(false);
        Mantext.SetActive(false);
        Fantext.SetActive(false);
        Vantext.SetActive(false);
        Vantext1.SetActive(false);
        Colortext.SetActive(false);
        Istext1.SetActive(false);
        Tantext.SetActive(false);

        Man1text.SetActive(false);
        Is1text.SetActive(false);
        Undertext.SetActive(false);
        Thetext.SetActive(false);
        Fan1text.SetActive(false);
        textman.SetActive(false);

        // reveals still pending from the object before are dropped
        CancelInvoke();
        // Example timeline from a call at t=0: Man1text at 0.1, Is1text at 0.5, Undertext at 1.0,
        // Thetext at 1.5 and Fan1text at 2.0 seconds.
        if (!IsInvoking("Mantext2"))
        {
            Invoke("Mantext2", 0.1f);
        }
        if (!IsInvoking("Istext2"))
        {
            Invoke("Istext2", 0.5f);
        }
        if (!IsInvoking("UnderText"))
        {
            Invoke("UnderText", 1f);
        }
        if (!IsInvoking("Thetext1"))
        {
            Invoke("Thetext1", 1.5f);
        }
        if (!IsInvoking("Fantext2"))
        {
            Invoke("Fantext2", 2f);
        }
    }

    /// <summary>
    /// Each word-audio method plays one word in the selected set and stops both variants of every
    /// other word source, so at most one word clip sounds at a time. The word's own other-set
    /// variant is not stopped here.
    /// </summary>
    public void thisaudio()
    {
        if (dropdownindex.value == 0)
        {
            thissoundUS.Play();
        }
        else
        {
            thissound.Play();
        }
        // These stops follow the play call, but all of them run in the same frame, so their order
        // relative to Play makes no audible difference.
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    /// <summary>
    /// isaudio plays its word and silences the remaining word sources. It has the same shape as
    /// thisaudio, with the play call moved to this word's position in the list.
    /// </summary>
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
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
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
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    /// <summary>
    /// manaudio plays through the lowercase mansound pair, not the capitalised Mansound used by
    /// ManObj. The two methods therefore never interrupt each other.
    /// </summary>
    public void manaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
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
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    public void fanaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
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
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    public void vanaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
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
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    /// <summary>
    /// coloraudio drives colorsound. That source has no capitalised twin among the *Obj sources.
    /// </summary>
    public void coloraudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            colorsoundUS.Play();
        }
        else
        {
            colorsound.Play();
        }
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    public void tanaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            tansoundUS.Play();
        }
        else
        {
            tansound.Play();
        }
        under.Stop();
        underUS.Stop();
        the.Stop();
        theUS.Stop();
    }

    /// <summary>
    /// theaudio stops all other word pairs, including under. It then plays the or theUS depending
    /// on the dropdown.
    /// </summary>
    public void theaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        under.Stop();
        underUS.Stop();
        if (dropdownindex.value == 0)
        {
            theUS.Play();
        }
        else
        {
            the.Play();
        }
    }

    /// <summary>
    /// underaudio plays under or underUS. It is separate from Undersound, which UnderObj starts.
    /// </summary>
    public void underaudio()
    {
        thissound.Stop();
        thissoundUS.Stop();
        issound.Stop();
        issoundUS.Stop();
        asound.Stop();
        asoundUS.Stop();
        mansound.Stop();
        mansoundUS.Stop();
        fansound.Stop();
        fansoundUS.Stop();
        vansound.Stop();
        vansoundUS.Stop();
        colorsound.Stop();
        colorsoundUS.Stop();
        tansound.Stop();
        tansoundUS.Stop();
        if (dropdownindex.value == 0)
        {
            underUS.Play();
        }
        else
        {
            under.Play();
        }
    }

   /// <summary>
   /// The reveal methods each activate one object. They are reached only through the Invoke strings
   /// in the *Obj methods, so renaming one also means changing its string.
   /// </summary>
   private void ThisText()
    {
        This.SetActive(true);
    }

    private void IsText()
    {
        Is.SetActive(true);
    }

    private void AText()
    {
        a.SetActive(true);
    }

    private void VanText1()
    {
        Vantext.SetActive(true);
    }

    private void FanText1()
    {
        Fantext.SetActive(true);
    }

    private void ManText1()
    {
        Mantext.SetActive(true);
    }

    /// <summary>
    /// VanText2 reveals Vantext1, not Vantext. It belongs to the TanObj sequence.
    /// </summary>
    private void VanText2()
    {
        Vantext1.SetActive(true);
    }

    private void ColorText()
    {
        Colortext.SetActive(true);
    }

    private void IsText1()
    {
        Istext1.SetActive(true);
    }

    private void TanText()
    {
        Tantext.SetActive(true);
    }


    /// <summary>
    /// Mantext2 through Fantext2 form the UnderObj sequence. They activate the second set of word
    /// objects that Start leaves untouched.
    /// </summary>
    private void Mantext2()
    {
        Man1text.SetActive(true);
    }

    private void Istext2()
    {
        Is1text.SetActive(true);
    }

    private void UnderText()
    {
        Undertext.SetActive(true);
    }

    private void Thetext1()
    {
        Thetext.SetActive(true);
    }

    private void Fantext2()
    {
        Fan1text.SetActive(true);
    }

    /// <summary>
    /// Loading a scene by name needs that scene in the build settings. Replacing the current scene
    /// destroys this component, so reveals scheduled with Invoke never run afterwards.
    /// </summary>
    public void PreviousScene()
    {
        SceneManager.LoadScene("catscene");
    }

    /// <summary>
    /// Homepage leaves the same way as PreviousScene. The dropdown choice stays in PlayerPrefs for
    /// the next time this scene starts.
    /// </summary>
    public void Homepage()
    {
        SceneManager.LoadScene("homestart");
    }

}
