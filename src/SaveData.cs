/*
 * Records per-object counters from a set of scene objects into a per-device CSV file and then
 * uploads that file to a web endpoint. On scene start, Save1 fixes the device identifier and the
 * file path and appends a header block. Each call to Save reads the counters from components on
 * the assigned GameObjects into public int fields. It then appends one "D" row per object and an
 * "F" footer row, and schedules UploadFile one second later. UploadFile starts a coroutine that
 * reads the whole file back and posts it as a form, then schedules quit two seconds after the post
 * finishes. Save depends on deviceid having been set by Save1 earlier in the same session.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class SaveData : MonoBehaviour
{
    /// <summary>
    /// Endpoint that receives the posted CSV, set in the inspector; UploadFile passes it unchanged
    /// to the coroutine as uploadUrl.
    /// </summary>
    public string uploadurl;
    /// <summary>
    /// Absolute CSV location, built from Application.persistentDataPath and deviceid by both Save1
    /// and Save; the parameterless UploadFile reads it, so it must be set before the upload is
    /// invoked.
    /// </summary>
    string path;


    /// <summary>
    /// Scene objects assigned in the inspector; Save calls GetComponent on each, so every one must
    /// be assigned and carry the component type its matching otherScriptToAccess field declares.
    /// </summary>
    public GameObject Lad;
    public GameObject LadSad;
    public GameObject ADALL;
    public GameObject Dad;
    public GameObject DadLad;
    public GameObject DadGift;
    public GameObject Bag;
    public GameObject Rag;
    public GameObject AGALL;
    public GameObject Jag;
    public GameObject Flag;
    public GameObject BagFlag;
    public GameObject APALL;
    public GameObject Nap;
    public GameObject SamCap;
    public GameObject Clap;
    public GameObject Map;
    public GameObject Cap;
    public GameObject Cat;
    public GameObject Hat;
    public GameObject Mat;
    public GameObject Fat;
    public GameObject Sat;
    public GameObject ATALL;
    public GameObject Man;
    public GameObject Fan;
    public GameObject Van;
    public GameObject Tan;
    public GameObject ManFan;
    public GameObject ANALL;



    /// <summary>
    /// Component caches filled at the start of each Save; the declared type decides which counter
    /// fields can be read, e.g. the ALL entries expose Word counts instead of DefaultLang/LocalLang
    /// counts.
    /// </summary>
    private ThreeScript  otherScriptToAccessLad;
    private ThreeScript  otherScriptToAccessLadSad;
    private AllScript otherScriptToAccessADALL;
    private ThreeScript otherScriptToAccessDad;
    private FiveScript otherScriptToAccessDadLad;
    private SixScript otherScriptToAccessDadGift;
    private fourScript otherScriptToAccessBag;
    private FiveScript otherScriptToAccessRag;
    private AllScript otherScriptToAccessAGALL;
    private FiveScript otherScriptToAccessJag;
    private fourScript otherScriptToAccessFlag;
    private SixScript otherScriptToAccessBagFlag;
    private AllScript otherScriptToAccessAPALL;
    private fourScript otherScriptToAccessNap;
    private fourScript otherScriptToAccessSamCap;
    private ThreeScript otherScriptToAccessClap;
    private fourScript otherScriptToAccessMap;
    private fourScript otherScriptToAccessCap;
    private fourScript otherScriptToAccessCat;
    private fourScript otherScriptToAccessHat;
    private fourScript otherScriptToAccessMat;
    private FiveScript otherScriptToAccessFat;
    private SixScript otherScriptToAccessSat;
    private AllScript1 otherScriptToAccessATALL;
    private fourScript otherScriptToAccessMan;
    private fourScript otherScriptToAccessFan;
    private fourScript otherScriptToAccessVan;
    private fourScript otherScriptToAccessTan;
    private SixScript otherScriptToAccessManFan;
    private AllScript otherScriptToAccessANALL;

    /// <summary>
    /// Snapshot copies of the component counters, overwritten by every Save and written straight
    /// into the CSV rows; they are public, so the values from the latest save stay visible in the
    /// inspector.
    /// </summary>
    public int Lad_CardCount;
    public int Lad_DefaultLang_Count;
    public int Lad_LocalLang_Count;

    public int LadSad_CardCount;
    public int LadSad_DefaultLang_Count;
    public int LadSad_LocalLang_Count;

    /// <summary>
    /// The ALL groups hold a card count plus four word counts (five for ATALL), so their rows are
    /// wider than the three-count rows.
    /// </summary>
    public int ADALL_Word1_Count;
    public int ADALL_Word2_Count;
    public int ADALL_CardCount;
    public int ADALL_Word3_Count;
    public int ADALL_Word4_Count;

    public int Dad_CardCount;
    public int Dad_DefaultLang_Count;
    public int Dad_LocalLang_Count;

    public int DadLad_CardCount;
    public int DadLad_DefaultLang_Count;
    public int DadLad_LocalLang_Count;

    public int DadGift_CardCount;
    public int DadGift_DefaultLang_Count;
    public int DadGift_LocalLang_Count;

    public int Bag_CardCount;
    public int Bag_DefaultLang_Count;
    public int Bag_LocalLang_Count;

    public int Rag_CardCount;
    public int Rag_DefaultLang_Count;
    public int Rag_LocalLang_Count;

    public int AGALL_Word1_Count;
    public int AGALL_Word2_Count;
    public int AGALL_CardCount;
    public int AGALL_Word3_Count;
    public int AGALL_Word4_Count;

    public int Jag_CardCount;
    public int Jag_DefaultLang_Count;
    public int Jag_LocalLang_Count;

    public int FlagCardCount;
    public int FlagDefaultLang_Count;
    public int FlagLocalLang_Count;

    public int BagFlagCardCount;
    public int BagFlagDefaultLang_Count;
    public int BagFlagLocalLang_Count;

    public int APALL_Word1_Count;
    public int APALL_Word2_Count;
    public int APALLCardCount;
    public int APALL_Word3_Count;
    public int APALL_Word4_Count;

    public int NapCardCount;
    public int NapDefaultLang_Count;
    public int NapLocalLang_Count;

    public int SamCapCardCount;
    public int SamCapDefaultLang_Count;
    public int SamCapLocalLang_Count;

    public int ClapCardCount;
    public int ClapDefaultLang_Count;
    public int ClapLocalLang_Count;

    public int MapCardCount;
    public int MapDefaultLang_Count;
    public int MapLocalLang_Count;

    public int CapCardCount;
    public int CapDefaultLang_Count;
    public int CapLocalLang_Count;

    public int CatCardCount;
    public int CatDefaultLang_Count;
    public int CatLocalLang_Count;

    public int HatCardCount;
    public int HatDefaultLang_Count;
    public int HatLocalLang_Count;

    public int Mat_CardCount;
    public int Mat_DefaultLang_Count;
    public int Mat_LocalLang_Count;

    public int Fat_CardCount;
    public int Fat_DefaultLang_Count;
    public int Fat_LocalLang_Count;

    public int Sat_CardCount;
    public int Sat_DefaultLang_Count;
    public int Sat_LocalLang_Count;

    public int ATALL_Word1_Count;
    public int ATALL_Word2_Count;
    public int ATALL_CardCount;
    public int ATALL_Word3_Count;
    public int ATALL_Word4_Count;
    public int ATALL_Word5_Count;

    public int Man_CardCount;
    public int Man_DefaultLang_Count;
    public int Man_LocalLang_Count;

    public int Fan_CardCount;
    public int Fan_DefaultLang_Count;
    public int Fan_LocalLang_Count;

    public int Van_CardCount;
    public int Van_DefaultLang_Count;
    public int Van_LocalLang_Count;

    public int Tan_CardCount;
    public int Tan_DefaultLang_Count;
    public int Tan_LocalLang_Count;

    public int ManFan_CardCount;
    public int ManFan_DefaultLang_Count;
    public int ManFan_LocalLang_Count;

    public int ANALL_Word1_Count;
    public int ANALL_Word2_Count;
    public int ANALL_CardCount;
    public int ANALL_Word3_Count;
    public int ANALL_Word4_Count;

    /// <summary>
    /// date and savetime are stamped on each header and footer; device fields are filled once in
    /// Save1 and then reused.
    /// </summary>
    public string date;
    public string starttime;
    public string savetime;
    /// <summary>
    /// Taken from SystemInfo.deviceUniqueIdentifier in Save1; it names the CSV file, so every
    /// session on the same device appends to one file.
    /// </summary>
    public string deviceid;
    public string device_OS, device_model;
    // Use this for initialization
    void Start()
    {
        // Runs once per scene load, so each load appends a fresh header block to the existing file
        // rather than starting a new one.
        Save1();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Collects all counters, appends the data rows and footer, then queues the upload; it can be
    /// called many times, and each call adds a full block of rows to the same file.
    /// </summary>
    public void Save()
    {

        // All components are fetched before anything is written; if an object has no matching
        // component, GetComponent returns null and the next field read throws. Save then stops
        // before the file is opened, so no partial block is appended.
        otherScriptToAccessLad = Lad.GetComponent<ThreeScript>();
        otherScriptToAccessLadSad = LadSad.GetComponent<ThreeScript>();
        otherScriptToAccessADALL = ADALL.GetComponent<AllScript>();
        otherScriptToAccessDad = Dad.GetComponent<ThreeScript>();
        otherScriptToAccessDadLad = DadLad.GetComponent<FiveScript>();
        otherScriptToAccessDadGift = DadGift.GetComponent<SixScript>();
        otherScriptToAccessBag = Bag.GetComponent<fourScript>();
        otherScriptToAccessRag = Rag.GetComponent<FiveScript>();
        otherScriptToAccessAGALL = AGALL.GetComponent<AllScript>();
        otherScriptToAccessJag = Jag.GetComponent<FiveScript>();
        otherScriptToAccessFlag = Flag.GetComponent<fourScript>();
        otherScriptToAccessBagFlag = BagFlag.GetComponent<SixScript>();
        otherScriptToAccessAPALL = APALL.GetComponent<AllScript>();
        otherScriptToAccessNap = Nap.GetComponent<fourScript>();
        otherScriptToAccessSamCap = SamCap.GetComponent<fourScript>();
        otherScriptToAccessClap = Clap.GetComponent<ThreeScript>();
        otherScriptToAccessMap = Map.GetComponent<fourScript>();
        otherScriptToAccessCap = Cap.GetComponent<fourScript>();
        otherScriptToAccessCat = Cat.GetComponent<fourScript>();
        otherScriptToAccessHat = Hat.GetComponent<fourScript>();
        otherScriptToAccessMat = Mat.GetComponent<fourScript>();
        otherScriptToAccessFat = Fat.GetComponent<FiveScript>();
        otherScriptToAccessSat = Sat.GetComponent<SixScript>();
        otherScriptToAccessATALL = ATALL.GetComponent<AllScript1>();
        otherScriptToAccessMan = Man.GetComponent<fourScript>();
        otherScriptToAccessFan = Fan.GetComponent<fourScript>();
        otherScriptToAccessVan = Van.GetComponent<fourScript>();
        otherScriptToAccessTan = Tan.GetComponent<fourScript>();
        otherScriptToAccessManFan = ManFan.GetComponent<SixScript>();
        otherScriptToAccessANALL = ANALL.GetComponent<AllScript>();




        // Each group copies three counters from its component; the source field names follow the
        // component, e.g. DadLad reads the Glad fields and Fat reads the FatCat fields, while the
        // CSV label uses this script's name.
        Lad_CardCount = otherScriptToAccessLad.Card_Lad_Count;
        Lad_DefaultLang_Count = otherScriptToAccessLad.DefaultLang_Lad_Count;
        Lad_LocalLang_Count = otherScriptToAccessLad.LocalLang_Lad_Count;

        LadSad_CardCount = otherScriptToAccessLadSad.Card_Sad_Count;
        LadSad_DefaultLang_Count = otherScriptToAccessLadSad.DefaultLang_Sad_Count;
        LadSad_LocalLang_Count = otherScriptToAccessLadSad.LocalLang_Sad_Count;

        // The ALL groups store the card count first and then the word counts in order, which is
        // the column order used in their rows.
        ADALL_CardCount = otherScriptToAccessADALL.Card_ADAll_Count;
        ADALL_Word1_Count = otherScriptToAccessADALL.Word1_ADAll_Count;
        ADALL_Word2_Count = otherScriptToAccessADALL.Word2_ADAll_Count;
        ADALL_Word3_Count = otherScriptToAccessADALL.Word3_ADAll_Count;
        ADALL_Word4_Count = otherScriptToAccessADALL.Word4_ADAll_Count;

        Dad_CardCount = otherScriptToAccessDad.Card_Dad_Count;
        Dad_DefaultLang_Count = otherScriptToAccessDad.DefaultLang_Dad_Count;
        Dad_LocalLang_Count = otherScriptToAccessDad.LocalLang_Dad_Count;

        DadLad_CardCount = otherScriptToAccessDadLad.Card_Glad_Count;
        DadLad_DefaultLang_Count = otherScriptToAccessDadLad.DefaultLang_Glad_Count;
        DadLad_LocalLang_Count = otherScriptToAccessDadLad.LocalLang_Glad_Count;

        DadGift_CardCount = otherScriptToAccessDadGift.Card_DadGift_Count;
        DadGift_DefaultLang_Count = otherScriptToAccessDadGift.DefaultLang_DadGift_Count;
        DadGift_LocalLang_Count = otherScriptToAccessDadGift.LocalLang_DadGift_Count;

        Bag_CardCount = otherScriptToAccessBag.Card_Bag_Count;
        Bag_DefaultLang_Count = otherScriptToAccessBag.DefaultLang_Bag_Count;
        Bag_LocalLang_Count = otherScriptToAccessBag.LocalLang_Bag_Count;

        Rag_CardCount = otherScriptToAccessRag.Card_Rag_Count;
        Rag_DefaultLang_Count = otherScriptToAccessRag.DefaultLang_Rag_Count;
        Rag_LocalLang_Count = otherScriptToAccessRag.LocalLang_Rag_Count;

        AGALL_CardCount = otherScriptToAccessAGALL.Card_AGAll_Count;
        AGALL_Word1_Count = otherScriptToAccessAGALL.Word1_AGAll_Count;
        AGALL_Word2_Count = otherScriptToAccessAGALL.Word2_AGAll_Count;
        AGALL_Word3_Count = otherScriptToAccessAGALL.Word3_AGAll_Count;
        AGALL_Word4_Count = otherScriptToAccessAGALL.Word4_AGAll_Count;

        Jag_CardCount = otherScriptToAccessJag.Card_Jag_Count;
        Jag_DefaultLang_Count = otherScriptToAccessJag.DefaultLang_Jag_Count;
        Jag_LocalLang_Count = otherScriptToAccessJag.LocalLang_Jag_Count;

        FlagCardCount = otherScriptToAccessFlag.Card_Flag_Count;
        FlagDefaultLang_Count = otherScriptToAccessFlag.DefaultLang_Flag_Count;
        FlagLocalLang_Count = otherScriptToAccessFlag.LocalLang_Flag_Count;

        BagFlagCardCount = otherScriptToAccessBagFlag.Card_BagFlag_Count;
        BagFlagDefaultLang_Count = otherScriptToAccessBagFlag.DefaultLang_BagFlag_Count;
        BagFlagLocalLang_Count = otherScriptToAccessBagFlag.LocalLang_BagFlag_Count;

        APALLCardCount = otherScriptToAccessAPALL.Card_APAll_Count;
        APALL_Word1_Count = otherScriptToAccessAPALL.Word1_APAll_Count;
        APALL_Word2_Count = otherScriptToAccessAPALL.Word2_APAll_Count;
        APALL_Word3_Count = otherScriptToAccessAPALL.Word3_APAll_Count;
        APALL_Word4_Count = otherScriptToAccessAPALL.Word4_APAll_Count;

        NapCardCount = otherScriptToAccessNap.Card_Nap_Count;
        NapDefaultLang_Count = otherScriptToAccessNap.DefaultLang_Nap_Count;
        NapLocalLang_Count = otherScriptToAccessNap.LocalLang_Nap_Count;

        SamCapCardCount = otherScriptToAccessSamCap.Card_SamCap_Count;
        SamCapDefaultLang_Count = otherScriptToAccessSamCap.DefaultLang_SamCap_Count;
        SamCapLocalLang_Count = otherScriptToAccessSamCap.LocalLang_SamCap_Count;

        ClapCardCount = otherScriptToAccessClap.Card_Clap_Count;
        ClapDefaultLang_Count = otherScriptToAccessClap.DefaultLang_Clap_Count;
        ClapLocalLang_Count = otherScriptToAccessClap.LocalLang_Clap_Count;

        MapCardCount = otherScriptToAccessMap.Card_Map_Count;
        MapDefaultLang_Count = otherScriptToAccessMap.DefaultLang_Map_Count;
        MapLocalLang_Count = otherScriptToAccessMap.LocalLang_Map_Count;

        CapCardCount = otherScriptToAccessCap.Card_Cap_Count;
        CapDefaultLang_Count = otherScriptToAccessCap.DefaultLang_Cap_Count;
        CapLocalLang_Count = otherScriptToAccessCap.LocalLang_Cap_Count;

        CatCardCount = otherScriptToAccessCat.Card_Cat_Count;
        CatDefaultLang_Count = otherScriptToAccessCat.DefaultLang_Cat_Count;
        CatLocalLang_Count = otherScriptToAccessCat.LocalLang_Cat_Count;

        HatCardCount = otherScriptToAccessHat.Card_Hat_Count;
        HatDefaultLang_Count = otherScriptToAccessHat.DefaultLang_Hat_Count;
        HatLocalLang_Count = otherScriptToAccessHat.LocalLang_Hat_Count;

        Mat_CardCount = otherScriptToAccessMat.Card_Mat_Count;
        Mat_DefaultLang_Count = otherScriptToAccessMat.DefaultLang_Mat_Count;
        Mat_LocalLang_Count = otherScriptToAccessMat.LocalLang_Mat_Count;

        Fat_CardCount = otherScriptToAccessFat.Card_FatCat_Count;
        Fat_DefaultLang_Count = otherScriptToAccessFat.DefaultLang_FatCat_Count;
        Fat_LocalLang_Count = otherScriptToAccessFat.LocalLang_FatCat_Count;

        Sat_CardCount = otherScriptToAccessSat.Card_FatCatSat_Count;
        Sat_DefaultLang_Count = otherScriptToAccessSat.DefaultLang_FatCatSat_Count;
        Sat_LocalLang_Count = otherScriptToAccessSat.LocalLang_FatCatSat_Count;

        // ATALL uses a separate component type that adds a fifth word count, the only group with
        // six numbers.
        ATALL_CardCount = otherScriptToAccessATALL.Card_ATAll_Count;
        ATALL_Word1_Count = otherScriptToAccessATALL.Word1_ATAll_Count;
        ATALL_Word2_Count = otherScriptToAccessATALL.Word2_ATAll_Count;
        ATALL_Word3_Count = otherScriptToAccessATALL.Word3_ATAll_Count;
        ATALL_Word4_Count = otherScriptToAccessATALL.Word4_ATAll_Count;
        ATALL_Word5_Count = otherScriptToAccessATALL.Word5_ATAll_Count;

        Man_CardCount = otherScriptToAccessMan.Card_Man_Count;
        Man_DefaultLang_Count = otherScriptToAccessMan.DefaultLang_Man_Count;
        Man_LocalLang_Count = otherScriptToAccessMan.LocalLang_Man_Count;

        Fan_CardCount = otherScriptToAccessFan.Card_Fan_Count;
        Fan_DefaultLang_Count = otherScriptToAccessFan.DefaultLang_Fan_Count;
        Fan_LocalLang_Count = otherScriptToAccessFan.LocalLang_Fan_Count;

        Van_CardCount = otherScriptToAccessVan.Card_Van_Count;
        Van_DefaultLang_Count = otherScriptToAccessVan.DefaultLang_Van_Count;
        Van_LocalLang_Count = otherScriptToAccessVan.LocalLang_Van_Count;

        Tan_CardCount = otherScriptToAccessTan.Card_Tan_Count;
        Tan_DefaultLang_Count = otherScriptToAccessTan.DefaultLang_Tan_Count;
        Tan_LocalLang_Count = otherScriptToAccessTan.LocalLang_Tan_Count;

        ManFan_CardCount = otherScriptToAccessManFan.Card_ManFan_Count;
        ManFan_DefaultLang_Count = otherScriptToAccessManFan.DefaultLang_ManFan_Count;
        ManFan_LocalLang_Count = otherScriptToAccessManFan.LocalLang_ManFan_Count;

        ANALL_CardCount = otherScriptToAccessANALL.Card_ANAll_Count;
        ANALL_Word1_Count = otherScriptToAccessANALL.Word1_ANAll_Count;
        ANALL_Word2_Count = otherScriptToAccessANALL.Word2_ANAll_Count;
        ANALL_Word3_Count = otherScriptToAccessANALL.Word3_ANAll_Count;
        ANALL_Word4_Count = otherScriptToAccessANALL.Word4_ANAll_Count;

        // "yy-MM-dd" gives a two-digit year, and "T" is the current culture's long time pattern,
        // so the time text depends on device settings.
        date = System.DateTime.Now.ToString("yy-MM-dd");
        savetime = System.DateTime.Now.ToString("T");

        // Rebuilt from deviceid rather than reused; if Save1 has not run yet, deviceid is null and
        // the file name has no identifier before ".csv".
        path = Application.persistentDataPath + "/" + deviceid + ".csv";

        // The second argument opens the file in append mode and creates it if it is missing, so
        // earlier headers and save blocks are kept and the file only grows.
        StreamWriter str = new StreamWriter(path, true);
        // Row layout is "D,label,card,default,local"; for example Lad counts of 3, 2 and 1 produce
        // "D,Lad,3,2,1". Values are joined with commas without quoting.
        str.WriteLine("D,Lad," + Lad_CardCount + "," + Lad_DefaultLang_Count + ","
        + Lad_LocalLang_Count);
        str.WriteLine("D,LadSad," + LadSad_CardCount + "," + LadSad_DefaultLang_Count + ","
        + LadSad_LocalLang_Count);
        // ALL rows hold the card count followed by word counts, e.g. "D,ADALL,5,1,2,0,3", so their
        // columns after the card count differ in meaning from the three-count rows.
        str.WriteLine("D,ADALL," + ADALL_CardCount + "," + ADALL_Word1_Count + "," + ADALL_Word2_Count + "," + ADALL_Word3_Count + "," +
          ADALL_Word4_Count);
        str.WriteLine("D,Dad," + Dad_CardCount + "," + Dad_DefaultLang_Count + ","
        + Dad_LocalLang_Count);
        str.WriteLine("D,DadLad," + DadLad_CardCount + "," + DadLad_DefaultLang_Count + ","
      + DadLad_LocalLang_Count);
        str.WriteLine("D,DadGift," + DadGift_CardCount + "," + DadGift_DefaultLang_Count + ","
        + DadGift_LocalLang_Count);
        // The Cap row is written right after DadGift, before Bag, so row order here is the output
        // order, not the declaration order of the fields.
        str.WriteLine("D,Cap," + CapCardCount + "," + CapDefaultLang_Count + "," + CapLocalLang_Count);
        str.WriteLine("D,Bag," + Bag_CardCount + "," + Bag_DefaultLang_Count + ","
        + Bag_LocalLang_Count);
        str.WriteLine("D,Rag," + Rag_CardCount + "," + Rag_DefaultLang_Count + ","
        + Rag_LocalLang_Count);
        str.WriteLine("D,AGALL," + AGALL_CardCount + "," + AGALL_Word1_Count + "," + AGALL_Word2_Count + "," + AGALL_Word3_Count + "," +
          AGALL_Word4_Count);
        str.WriteLine("D,Jag," + Jag_CardCount + "," + Jag_DefaultLang_Count + ","
        + Jag_LocalLang_Count);
        str.WriteLine("D,Flag," + FlagCardCount + "," + FlagDefaultLang_Count + ","
        + FlagLocalLang_Count);
        str.WriteLine("D,BagFlag," + BagFlagCardCount + "," + BagFlagDefaultLang_Count + ","
        + BagFlagLocalLang_Count);
        str.WriteLine("D,APALL," + APALLCardCount + "," + APALL_Word1_Count + "," + APALL_Word2_Count + "," + APALL_Word3_Count + "," +
          APALL_Word4_Count);
        str.WriteLine("D,Nap," + NapCardCount + "," + NapDefaultLang_Count + ","
        + NapLocalLang_Count);
        str.WriteLine("D,SamCap," + SamCapCardCount + "," + SamCapDefaultLang_Count + ","
        + SamCapLocalLang_Count);
        str.WriteLine("D,Clap," + ClapCardCount + "," + ClapDefaultLang_Count + ","
        + ClapLocalLang_Count);
        str.WriteLine("D,Map," + MapCardCount + "," + MapDefaultLang_Count + ","
        + MapLocalLang_Count);
        str.WriteLine("D,Cat," + CatCardCount + "," + CatDefaultLang_Count + ","
        + CatLocalLang_Count);
        str.WriteLine("D,Hat," + HatCardCount + "," + HatDefaultLang_Count + ","
        + HatLocalLang_Count);
        str.WriteLine("D,Mat," + Mat_CardCount + "," + Mat_DefaultLang_Count + ","
        + Mat_LocalLang_Count);
        str.WriteLine("D,Fat," + Fat_CardCount + "," + Fat_DefaultLang_Count + ","
        + Fat_LocalLang_Count);
        str.WriteLine("D,Sat," + Sat_CardCount + "," + Sat_DefaultLang_Count + ","
        + Sat_LocalLang_Count);
        str.WriteLine("D,ATALL," + ATALL_CardCount + "," + ATALL_Word1_Count + "," + ATALL_Word2_Count + "," + ATALL_Word3_Count + "," +
          ATALL_Word4_Count + "," + ATALL_Word5_Count);
        str.WriteLine("D,Man," + Man_CardCount + "," + Man_DefaultLang_Count + ","
        + Man_LocalLang_Count);
        str.WriteLine("D,Fan," + Fan_CardCount + "," + Fan_DefaultLang_Count + ","
        + Fan_LocalLang_Count);
        str.WriteLine("D,Van," + Van_CardCount + "," + Van_DefaultLang_Count + ","
        + Van_LocalLang_Count);
        str.WriteLine("D,Tan," + Tan_CardCount + "," + Tan_DefaultLang_Count + ","
        + Tan_LocalLang_Count);
        str.WriteLine("D,ManFan," + ManFan_CardCount + "," + ManFan_DefaultLang_Count + ","
        + ManFan_LocalLang_Count);
        str.WriteLine("D,ANALL," + ANALL_CardCount + "," + ANALL_Word1_Count + "," + ANALL_Word2_Count + "," + ANALL_Word3_Count + "," +
          ANALL_Word4_Count);
        // Footer row closing one save block; a reader can treat the lines between a header or
        // previous footer and this one as a single save.
        str.WriteLine("F,ABCLetters " + "Date:" + date + "," + "SaveTime:" + savetime);
        // Closing flushes the writer and releases the file, which the upload then reopens through
        // WWW one second later.
        str.Close();

        Debug.Log("Saved Successfully");
        // Prevents a second pending upload when Save is called again within the one-second delay;
        // the single upload still sends every block because it reads the whole file.
        if (!IsInvoking("UploadFile"))
        {
            // Invoke passes no arguments, so the target is the parameterless UploadFile, which
            // supplies path and uploadurl to the coroutine.
            Invoke("UploadFile", 1.0f);
        }
    }

    /// <summary>
    /// Coroutine with two awaited steps: load the local file into memory, then post it. A load
    /// error ends the coroutine early, and in that case no upload is attempted and quit is never
    /// scheduled.
    /// </summary>
    IEnumerator UploadFile(string localFilename, string uploadUrl)
    {
        // Logs the field path, not the localFilename parameter; the two hold the same value when
        // called through the parameterless UploadFile.
        Debug.Log("localfile url: " + path);
        // 先に WWW オブジェクトを作っておいて、ファイルを開く処理を行う
        WWW localFile = new WWW("file:///" + localFilename);
        // Suspends until the file read finishes; localFile.bytes is only meaningful after this
        // returns with no error.
        yield return localFile;
        // A null error string means the read succeeded.
        if (localFile.error == null)
        {
            Debug.Log("Load file successfully");
        }
        else
        {
            Debug.Log("Open file error: " + localFile.error);
            // Stops here, so a missing or unreadable file leaves the app running.
            yield break;
        }
        // Upload
        WWWForm postForm = new WWWForm();
        // Add binary data to the form
        postForm.AddBinaryData("theFile", localFile.bytes, localFilename, "text/plain");
        // Passing a WWWForm makes this a POST; the file is sent as the form field "theFile", with
        // the full local path as its file name and text/plain as its type.
        WWW upload = new WWW(uploadUrl, postForm);
        // Waits for the server reply; upload.text holds the response body and is logged on
        // success.
        yield return upload;
        if (upload.error == null)
        {
            Debug.Log("upload done: " + upload.text);
        }
        else
        {
            Debug.Log("Error during upload: " + upload.error);
        }
        // Quit is scheduled whether the post succeeded or failed, giving two seconds after the
        // response; the guard stops it from being queued twice.
        if (!IsInvoking("quit"))
        {
            Invoke("quit", 2.0f);
        }
    }
    /// <summary>
    /// Parameterless entry point used by Invoke; it reads path and uploadurl at the moment it runs,
    /// so a later change to either field affects the pending upload.
    /// </summary>
    public void UploadFile()
    {
        // The coroutine keeps running only while this MonoBehaviour and its GameObject stay
        // active; the log below runs right away, before the upload finishes.
        StartCoroutine(UploadFile(path, uploadurl));
        Debug.Log("path " + path);
    }
    /// <summary>
    /// Session setup called from Start: it sets deviceid, device_model, device_OS and path, then
    /// appends two header rows. Save reads deviceid, so this must run first in each session.
    /// </summary>
    public void Save1()
    {

        // The time is saved into savetime here even though the header labels it StartTime.
        date = System.DateTime.Now.ToString("yy-MM-dd");
        savetime = System.DateTime.Now.ToString("T");

        // The device identifier becomes both the file name and a header field, which keys the
        // uploaded data to the device.
        deviceid = SystemInfo.deviceUniqueIdentifier;
        device_model = SystemInfo.deviceModel;
        device_OS = SystemInfo.operatingSystem;
        // Same path formula as in Save, so Save1 and Save write to one file as long as deviceid
        // does not change.
        path = Application.persistentDataPath + "/" + deviceid + ".csv";
        // Append mode again: reopening the app adds a new header block after the older data
        // instead of replacing it.
        StreamWriter str = new StreamWriter(path, true);
        // First header row: a title, then date, start time, device ID, model and OS as
        // "Label:value" pairs, all separated by commas.
        str.WriteLine("H,ABCNumbers " + "Date:" + date + "," + "StartTime:" + savetime + "," +"Device ID:"+ deviceid+",Device Model:"+device_model+",Device OS:"+device_OS);
        // Column names row; it lists six columns after the H marker, while the ALL data rows put
        // word counts in the positions after Card Count.
        str.WriteLine("H,Card Name ,Card Count,DefaultLang_Count,LocalLang_Count," + "Object 1 Count,Object 2 Count");
        str.Close();
        Debug.Log("File Created Successfully");



    }

    /// <summary>
    /// Final step of the upload path, scheduled two seconds after the post completes.
    /// </summary>
    public void quit()
    {
        // Closes the built player; Unity ignores this call when running in the editor.
        Application.Quit();
    }


}
