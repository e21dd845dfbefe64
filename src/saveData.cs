/*
 * Keeps a photo-puzzle game's progress and settings in PlayerPrefs and mirrors them into scene
 * objects. When the scene starts, it reads the music flag, both volumes, the life count and sixty
 * completion flags, then pushes them into a Toggle, two Sliders, the gameManagerPhoto on
 * canvasMenu and each photo object's casseTeteOk.fini. saveDonnee goes the other way: it reads the
 * UI and the fini values back into fields and writes them under the same keys. saveLifeSystem
 * copies life from the manager and stores it, and resetGame clears every completion flag in the
 * scene, in the fields and in PlayerPrefs. The key strings in Start, saveDonnee and resetGame must
 * stay the same, or saved values will not be found on the next launch.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity component that sits between the scene and PlayerPrefs; all of its Inspector references
/// must be assigned, because every method uses them without null checks.
/// </summary>
public class saveData : MonoBehaviour
{
    /// <summary>
    /// bestScore, bestTime, lastScore and lastTime are written by saveDonnee under keys of the same
    /// names, but nothing in this class assigns or loads them, so what gets stored is whatever the
    /// Inspector or other code has put in these fields.
    /// </summary>
    public int bestScore;

    public int bestTime;

    public int lastScore;

    public int lastTime;

    /// <summary>
    /// Integer form of the music toggle: 1 for on, 0 for off, stored under the key "musicOn"; a
    /// missing key reads as 0.
    /// </summary>
    public int musicOn;

    /// <summary>
    /// photo01 to photo60 are completion flags, where 1 means done; each is stored under the key
    /// with its own name ("photo01" ... "photo60") and goes with the GameObject whose name has one
    /// more digit (photo01 with photo001).
    /// </summary>
    public int photo01;

    public int photo02;
    public int photo03;
    public int photo04;
    public int photo05;
    public int photo06;
    public int photo07;
    public int photo08;
    public int photo09;
    public int photo10;
    public int photo11;
    public int photo12;
    public int photo13;
    public int photo14;
    public int photo15;
    public int photo16;
    public int photo17;
    public int photo18;
    public int photo19;
    public int photo20;
    public int photo21;
    public int photo22;
    public int photo23;
    public int photo24;
    public int photo25;
    public int photo26;
    public int photo27;
    public int photo28;
    public int photo29;
    public int photo30;
    public int photo31;
    public int photo32;
    public int photo33;
    public int photo34;
    public int photo35;
    public int photo36;
    public int photo37;
    public int photo38;
    public int photo39;
    public int photo40;
    public int photo41;
    public int photo42;
    public int photo43;
    public int photo44;
    public int photo45;
    public int photo46;
    public int photo47;
    public int photo48;
    public int photo49;
    public int photo50;
    public int photo51;
    public int photo52;
    public int photo53;
    public int photo54;
    public int photo55;
    public int photo56;
    public int photo57;
    public int photo58;
    public int photo59;
    /// <summary>
    /// The numbered flags stop at 60, matching the sixty photo GameObject references below; adding
    /// a puzzle means adding a field, a GameObject, a key and a line in each of Start, resetGame
    /// and saveDonnee.
    /// </summary>
    public int photo60;

    /// <summary>
    /// Music volume, stored under the key "VolumeMusic" with a capital V; Start and saveDonnee both
    /// use that exact spelling, so any change must be made in both places.
    /// </summary>
    public float volumeMusic;

    /// <summary>
    /// Effects volume, stored under the key "volumeEffects" (lower-case v), read in Start and
    /// written in saveDonnee.
    /// </summary>
    public float volumeEffects;

    /// <summary>
    /// The Start method sets the slider's value from the saved volume, and saveDonnee reads it
    /// back; a Unity Slider clamps value to its min/max, so a saved number outside that range comes
    /// back clamped.
    /// </summary>
    public Slider sliderMusic;

    public Slider sliderEffects;

    /// <summary>
    /// Toggle that shows whether music is on; Start sets isOn from musicOn and saveDonnee turns
    /// isOn back into musicOn.
    /// </summary>
    public Toggle mus;

    /// <summary>
    /// photo001 to photo060 must each carry a casseTeteOk component, because Start, resetGame and
    /// saveDonnee all read or write its fini field directly and would throw on a missing component.
    /// </summary>
    public GameObject photo001;
    public GameObject photo002;
    public GameObject photo003;
    public GameObject photo004;
    public GameObject photo005;
    public GameObject photo006;
    public GameObject photo007;
    public GameObject photo008;
    public GameObject photo009;
    public GameObject photo010;
    public GameObject photo011;
    public GameObject photo012;
    public GameObject photo013;
    public GameObject photo014;
    public GameObject photo015;
    public GameObject photo016;
    public GameObject photo017;
    public GameObject photo018;
    public GameObject photo019;
    public GameObject photo020;
    public GameObject photo021;
    public GameObject photo022;
    public GameObject photo023;
    public GameObject photo024;
    public GameObject photo025;
    public GameObject photo026;
    public GameObject photo027;
    public GameObject photo028;
    public GameObject photo029;
    public GameObject photo030;
    public GameObject photo031;
    public GameObject photo032;
    public GameObject photo033;
    public GameObject photo034;
    public GameObject photo035;
    public GameObject photo036;
    public GameObject photo037;
    public GameObject photo038;
    public GameObject photo039;
    public GameObject photo040;
    public GameObject photo041;
    public GameObject photo042;
    public GameObject photo043;
    public GameObject photo044;
    public GameObject photo045;
    public GameObject photo046;
    public GameObject photo047;
    public GameObject photo048;
    public GameObject photo049;
    public GameObject photo050;
    public GameObject photo051;
    public GameObject photo052;
    public GameObject photo053;
    public GameObject photo054;
    public GameObject photo055;
    public GameObject photo056;
    public GameObject photo057;
    public GameObject photo058;
    public GameObject photo059;
    public GameObject photo060;

    /// <summary>
    /// Must carry a gameManagerPhoto component; life is passed to it in Start and read back from it
    /// in saveLifeSystem, which makes the manager's copy the one that counts while the game runs.
    /// </summary>
    public GameObject canvasMenu;

    /// <summary>
    /// Bool form of the music setting, filled from musicOn in Start and from the toggle in
    /// saveDonnee.
    /// </summary>
    private bool music;

    /// <summary>
    /// This component's copy of the life count; it is loaded from the "life" key and pushed to the
    /// manager, and Update keeps it between 0 and 15.
    /// </summary>
    public int life;

    /// <summary>
    /// The Inspector value is overwritten in Start by the "premier" key; it starts as 1 so that a
    /// launch with no saved key counts as the first one.
    /// </summary>
    [SerializeField] private int premierLancement = 1;

    /// <summary>
    /// Loads the saved state in a set order: settings first, then the first-launch life setup, then
    /// life itself, and last the completion flags that are pushed into the photo objects.
    /// </summary>
    void Start()
    {

        // GetInt returns 0 for a key that has never been written, so on a first launch the music
        // toggle comes up off.
        musicOn = PlayerPrefs.GetInt("musicOn");

        // These are two separate checks, so a stored value other than 0 or 1 matches neither and
        // leaves both the toggle and the music field unchanged.
        if (musicOn == 1)
        {
            music = true;
            mus.GetComponent<Toggle>().isOn = true;
        }
        if (musicOn == 0)
        {
            music = false;
            mus.GetComponent<Toggle>().isOn = false;
        }

        // Missing float keys read as 0, so both sliders start at 0 (or their minimum) until
        // saveDonnee has stored real values once.
        volumeEffects = PlayerPrefs.GetFloat("volumeEffects");
        volumeMusic = PlayerPrefs.GetFloat("VolumeMusic");

        sliderEffects.GetComponent<Slider>().value = volumeEffects;
        sliderMusic.GetComponent<Slider>().value = volumeMusic;

        // The default of 1 makes a launch with no "premier" key run the first-launch block below;
        // after that the key holds 0.
        premierLancement = PlayerPrefs.GetInt("premier", 1);

        // First launch only: it seeds life with 10 and stores premier = 0 so this block is skipped
        // on later launches. The "life" write must come before the GetInt below, which then reads
        // back 10.
        if (premierLancement == 1)
        {
            premierLancement = 0;
            PlayerPrefs.SetInt("life", 10);
            PlayerPrefs.SetInt("premier", premierLancement);
            // This value is overwritten a few lines later by the same 10 read from PlayerPrefs, so
            // the manager ends up at 10 either way.
            canvasMenu.GetComponent<gameManagerPhoto>().life = 10;
        }

        // On later launches this returns the last value written by saveLifeSystem; if the key were
        // ever missing, it would read 0.
        life = PlayerPrefs.GetInt("life");

        // From here on, the manager's life is the live value; this field is refreshed from it only
        // when saveLifeSystem runs.
        canvasMenu.GetComponent<gameManagerPhoto>().life = life;

        // Missing keys read as 0, so puzzles never saved count as not done.
        photo01 = PlayerPrefs.GetInt("photo01");
        photo02 = PlayerPrefs.GetInt("photo02");
        photo03 = PlayerPrefs.GetInt("photo03");
        photo04 = PlayerPrefs.GetInt("photo04");
        photo05 = PlayerPrefs.GetInt("photo05");
        photo06 = PlayerPrefs.GetInt("photo06");
        photo07 = PlayerPrefs.GetInt("photo07");
        photo08 = PlayerPrefs.GetInt("photo08");
        photo09 = PlayerPrefs.GetInt("photo09");
        photo10 = PlayerPrefs.GetInt("photo10");
        photo11 = PlayerPrefs.GetInt("photo11");
        photo12 = PlayerPrefs.GetInt("photo12");
        photo13 = PlayerPrefs.GetInt("photo13");
        photo14 = PlayerPrefs.GetInt("photo14");
        photo15 = PlayerPrefs.GetInt("photo15");
        photo16 = PlayerPrefs.GetInt("photo16");
        photo17 = PlayerPrefs.GetInt("photo17");
        photo18 = PlayerPrefs.GetInt("photo18");
        photo19 = PlayerPrefs.GetInt("photo19");
        photo20 = PlayerPrefs.GetInt("photo20");
        photo21 = PlayerPrefs.GetInt("photo21");
        photo22 = PlayerPrefs.GetInt("photo22");
        photo23 = PlayerPrefs.GetInt("photo23");
        photo24 = PlayerPrefs.GetInt("photo24");
        photo25 = PlayerPrefs.GetInt("photo25");
        photo26 = PlayerPrefs.GetInt("photo26");
        photo27 = PlayerPrefs.GetInt("photo27");
        photo28 = PlayerPrefs.GetInt("photo28");
        photo29 = PlayerPrefs.GetInt("photo29");
        photo30 = PlayerPrefs.GetInt("photo30");
        photo31 = PlayerPrefs.GetInt("photo31");
        photo32 = PlayerPrefs.GetInt("photo32");
        photo33 = PlayerPrefs.GetInt("photo33");
        photo34 = PlayerPrefs.GetInt("photo34");
        photo35 = PlayerPrefs.GetInt("photo35");
        photo36 = PlayerPrefs.GetInt("photo36");
        photo37 = PlayerPrefs.GetInt("photo37");
        photo38 = PlayerPrefs.GetInt("photo38");
        photo39 = PlayerPrefs.GetInt("photo39");
        photo40 = PlayerPrefs.GetInt("photo40");
        photo41 = PlayerPrefs.GetInt("photo41");
        photo42 = PlayerPrefs.GetInt("photo42");
        photo43 = PlayerPrefs.GetInt("photo43");
        photo44 = PlayerPrefs.GetInt("photo44");
        photo45 = PlayerPrefs.GetInt("photo45");
        photo46 = PlayerPrefs.GetInt("photo46");
        photo47 = PlayerPrefs.GetInt("photo47");
        photo48 = PlayerPrefs.GetInt("photo48");
        photo49 = PlayerPrefs.GetInt("photo49");
        photo50 = PlayerPrefs.GetInt("photo50");
        photo51 = PlayerPrefs.GetInt("photo51");
        photo52 = PlayerPrefs.GetInt("photo52");
        photo53 = PlayerPrefs.GetInt("photo53");
        photo54 = PlayerPrefs.GetInt("photo54");
        photo55 = PlayerPrefs.GetInt("photo55");
        photo56 = PlayerPrefs.GetInt("photo56");
        photo57 = PlayerPrefs.GetInt("photo57");
        photo58 = PlayerPrefs.GetInt("photo58");
        photo59 = PlayerPrefs.GetInt("photo59");
        photo60 = PlayerPrefs.GetInt("photo60");

        // A flag of 1 marks its photo's puzzle done by setting fini = 1. Any other value leaves
        // fini as the scene set it; nothing here sets it to 0.
        if (photo01 == 1)
        {
            photo001.GetComponent<casseTeteOk>().fini = 1;
        }

        if (photo02 == 1)
        {
            photo002.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo03 == 1)
        {
            photo003.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo04 == 1)
        {
            photo004.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo05 == 1)
        {
            photo005.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo06 == 1)
        {
            photo006.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo07 == 1)
        {
            photo007.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo08 == 1)
        {
            photo008.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo09 == 1)
        {
            photo009.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo10 == 1)
        {
            photo010.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo11 == 1)
        {
            photo011.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo12 == 1)
        {
            photo012.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo13 == 1)
        {
            photo013.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo14 == 1)
        {
            photo014.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo15 == 1)
        {
            photo015.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo16 == 1)
        {
            photo016.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo17 == 1)
        {
            photo017.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo18 == 1)
        {
            photo018.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo19 == 1)
        {
            photo019.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo20 == 1)
        {
            photo020.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo21 == 1)
        {
            photo021.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo22 == 1)
        {
            photo022.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo23 == 1)
        {
            photo023.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo24 == 1)
        {
            photo024.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo25 == 1)
        {
            photo025.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo26 == 1)
        {
            photo026.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo27 == 1)
        {
            photo027.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo28 == 1)
        {
            photo028.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo29 == 1)
        {
            photo029.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo30 == 1)
        {
            photo030.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo31 == 1)
        {
            photo031.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo32 == 1)
        {
            photo032.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo33 == 1)
        {
            photo033.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo34 == 1)
        {
            photo034.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo35 == 1)
        {
            photo035.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo36 == 1)
        {
            photo036.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo37 == 1)
        {
            photo037.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo38 == 1)
        {
            photo038.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo39 == 1)
        {
            photo039.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo40 == 1)
        {
            photo040.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo41 == 1)
        {
            photo041.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo42 == 1)
        {
            photo042.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo43 == 1)
        {
            photo043.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo44 == 1)
        {
            photo044.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo45 == 1)
        {
            photo045.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo46 == 1)
        {
            photo046.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo47 == 1)
        {
            photo047.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo48 == 1)
        {
            photo048.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo49 == 1)
        {
            photo049.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo50 == 1)
        {
            photo050.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo51 == 1)
        {
            photo051.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo52 == 1)
        {
            photo052.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo53 == 1)
        {
            photo053.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo54 == 1)
        {
            photo054.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo55 == 1)
        {
            photo055.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo56 == 1)
        {
            photo056.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo57 == 1)
        {
            photo057.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo58 == 1)
        {
            photo058.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo59 == 1)
        {
            photo059.GetComponent<casseTeteOk>().fini = 1;
        }
        if (photo60 == 1)
        {
            photo060.GetComponent<casseTeteOk>().fini = 1;
        }
    }

    /// <summary>
    /// Clamps this component's life to the range 0–15 every frame; for example, 17 becomes 15 and
    /// -2 becomes 0. The manager's own life field is not changed here.
    /// </summary>
    void Update()
    {
        if (life >= 15)
        {
            life = 15;
        }

        // The lower bound keeps a count that has dropped below zero at 0 instead of letting it go
        // negative.
        if (life <= 0)
        {
            life = 0;
        }
    }

    /// <summary>
    /// Wipes puzzle progress in three steps: the fini values in the scene, the flag fields, then
    /// the stored keys. Life, music, volumes and "premier" are left as they are.
    /// </summary>
    public void resetGame()
    {
        // Clearing fini first matters, because saveDonnee raises a flag to 1 for any photo whose
        // fini is 1, and a later save would otherwise bring the progress back.
        photo001.GetComponent<casseTeteOk>().fini = 0;
        photo002.GetComponent<casseTeteOk>().fini = 0;
        photo003.GetComponent<casseTeteOk>().fini = 0;
        photo004.GetComponent<casseTeteOk>().fini = 0;
        photo005.GetComponent<casseTeteOk>().fini = 0;
        photo006.GetComponent<casseTeteOk>().fini = 0;
        photo007.GetComponent<casseTeteOk>().fini = 0;
        photo008.GetComponent<casseTeteOk>().fini = 0;
        photo009.GetComponent<casseTeteOk>().fini = 0;
        photo010.GetComponent<casseTeteOk>().fini = 0;
        photo011.GetComponent<casseTeteOk>().fini = 0;
        photo012.GetComponent<casseTeteOk>().fini = 0;
        photo013.GetComponent<casseTeteOk>().fini = 0;
        photo014.GetComponent<casseTeteOk>().fini = 0;
        photo015.GetComponent<casseTeteOk>().fini = 0;
        photo016.GetComponent<casseTeteOk>().fini = 0;
        photo017.GetComponent<casseTeteOk>().fini = 0;
        photo018.GetComponent<casseTeteOk>().fini = 0;
        photo019.GetComponent<casseTeteOk>().fini = 0;
        photo020.GetComponent<casseTeteOk>().fini = 0;
        photo021.GetComponent<casseTeteOk>().fini = 0;
        photo022.GetComponent<casseTeteOk>().fini = 0;
        photo023.GetComponent<casseTeteOk>().fini = 0;
        photo024.GetComponent<casseTeteOk>().fini = 0;
        photo025.GetComponent<casseTeteOk>().fini = 0;
        photo026.GetComponent<casseTeteOk>().fini = 0;
        photo027.GetComponent<casseTeteOk>().fini = 0;
        photo028.GetComponent<casseTeteOk>().fini = 0;
        photo029.GetComponent<casseTeteOk>().fini = 0;
        photo030.GetComponent<casseTeteOk>().fini = 0;
        photo031.GetComponent<casseTeteOk>().fini = 0;
        photo032.GetComponent<casseTeteOk>().fini = 0;
        photo033.GetComponent<casseTeteOk>().fini = 0;
        photo034.GetComponent<casseTeteOk>().fini = 0;
        photo035.GetComponent<casseTeteOk>().fini = 0;
        photo036.GetComponent<casseTeteOk>().fini = 0;
        photo037.GetComponent<casseTeteOk>().fini = 0;
        photo038.GetComponent<casseTeteOk>().fini = 0;
        photo039.GetComponent<casseTeteOk>().fini = 0;
        photo040.GetComponent<casseTeteOk>().fini = 0;
        photo041.GetComponent<casseTeteOk>().fini = 0;
        photo042.GetComponent<casseTeteOk>().fini = 0;
        photo043.GetComponent<casseTeteOk>().fini = 0;
        photo044.GetComponent<casseTeteOk>().fini = 0;
        photo045.GetComponent<casseTeteOk>().fini = 0;
        photo046.GetComponent<casseTeteOk>().fini = 0;
        photo047.GetComponent<casseTeteOk>().fini = 0;
        photo048.GetComponent<casseTeteOk>().fini = 0;
        photo049.GetComponent<casseTeteOk>().fini = 0;
        photo050.GetComponent<casseTeteOk>().fini = 0;
        photo051.GetComponent<casseTeteOk>().fini = 0;
        photo052.GetComponent<casseTeteOk>().fini = 0;
        photo053.GetComponent<casseTeteOk>().fini = 0;
        photo054.GetComponent<casseTeteOk>().fini = 0;
        photo055.GetComponent<casseTeteOk>().fini = 0;
        photo056.GetComponent<casseTeteOk>().fini = 0;
        photo057.GetComponent<casseTeteOk>().fini = 0;
        photo058.GetComponent<casseTeteOk>().fini = 0;
        photo059.GetComponent<casseTeteOk>().fini = 0;
        photo060.GetComponent<casseTeteOk>().fini = 0;

        // saveDonnee only ever sets flags to 1 and never back to 0, so these fields must be zeroed
        // here, or the next save would write the old 1s again.
        photo01 = 0;
        photo02 = 0;
        photo03 = 0;
        photo04 = 0;
        photo05 = 0;
        photo06 = 0;
        photo07 = 0;
        photo08 = 0;
        photo09 = 0;
        photo10 = 0;
        photo11 = 0;
        photo12 = 0;
        photo13 = 0;
        photo14 = 0;
        photo15 = 0;
        photo16 = 0;
        photo17 = 0;
        photo18 = 0;
        photo19 = 0;
        photo20 = 0;
        photo21 = 0;
        photo22 = 0;
        photo23 = 0;
        photo24 = 0;
        photo25 = 0;
        photo26 = 0;
        photo27 = 0;
        photo28 = 0;
        photo29 = 0;
        photo30 = 0;
        photo31 = 0;
        photo32 = 0;
        photo33 = 0;
        photo34 = 0;
        photo35 = 0;
        photo36 = 0;
        photo37 = 0;
        photo38 = 0;
        photo39 = 0;
        photo40 = 0;
        photo41 = 0;
        photo42 = 0;
        photo43 = 0;
        photo44 = 0;
        photo45 = 0;
        photo46 = 0;
        photo47 = 0;
        photo48 = 0;
        photo49 = 0;
        photo50 = 0;
        photo51 = 0;
        photo52 = 0;
        photo53 = 0;
        photo54 = 0;
        photo55 = 0;
        photo56 = 0;
        photo57 = 0;
        photo58 = 0;
        photo59 = 0;
        photo60 = 0;

        // Writes the zeros under the same keys that Start reads, so the next launch loads every
        // puzzle as not done; Unity writes PlayerPrefs to disk on quit or on an explicit
        // PlayerPrefs.Save call.
        PlayerPrefs.SetInt("photo01", photo01);
        PlayerPrefs.SetInt("photo02", photo02);
        PlayerPrefs.SetInt("photo03", photo03);
        PlayerPrefs.SetInt("photo04", photo04);
        PlayerPrefs.SetInt("photo05", photo05);
        PlayerPrefs.SetInt("photo06", photo06);
        PlayerPrefs.SetInt("photo07", photo07);
        PlayerPrefs.SetInt("photo08", photo08);
        PlayerPrefs.SetInt("photo09", photo09);
        PlayerPrefs.SetInt("photo10", photo10);
        PlayerPrefs.SetInt("photo11", photo11);
        PlayerPrefs.SetInt("photo12", photo12);
        PlayerPrefs.SetInt("photo13", photo13);
        PlayerPrefs.SetInt("photo14", photo14);
        PlayerPrefs.SetInt("photo15", photo15);
        PlayerPrefs.SetInt("photo16", photo16);
        PlayerPrefs.SetInt("photo17", photo17);
        PlayerPrefs.SetInt("photo18", photo18);
        PlayerPrefs.SetInt("photo19", photo19);
        PlayerPrefs.SetInt("photo20", photo20);
        PlayerPrefs.SetInt("photo21", photo21);
        PlayerPrefs.SetInt("photo22", photo22);
        PlayerPrefs.SetInt("photo23", photo23);
        PlayerPrefs.SetInt("photo24", photo24);
        PlayerPrefs.SetInt("photo25", photo25);
        PlayerPrefs.SetInt("photo26", photo26);
        PlayerPrefs.SetInt("photo27", photo27);
        PlayerPrefs.SetInt("photo28", photo28);
        PlayerPrefs.SetInt("photo29", photo29);
        PlayerPrefs.SetInt("photo30", photo30);
        PlayerPrefs.SetInt("photo31", photo31);
        PlayerPrefs.SetInt("photo32", photo32);
        PlayerPrefs.SetInt("photo33", photo33);
        PlayerPrefs.SetInt("photo34", photo34);
        PlayerPrefs.SetInt("photo35", photo35);
        PlayerPrefs.SetInt("photo36", photo36);
        PlayerPrefs.SetInt("photo37", photo37);
        PlayerPrefs.SetInt("photo38", photo38);
        PlayerPrefs.SetInt("photo39", photo39);
        PlayerPrefs.SetInt("photo40", photo40);
        PlayerPrefs.SetInt("photo41", photo41);
        PlayerPrefs.SetInt("photo42", photo42);
        PlayerPrefs.SetInt("photo43", photo43);
        PlayerPrefs.SetInt("photo44", photo44);
        PlayerPrefs.SetInt("photo45", photo45);
        PlayerPrefs.SetInt("photo46", photo46);
        PlayerPrefs.SetInt("photo47", photo47);
        PlayerPrefs.SetInt("photo48", photo48);
        PlayerPrefs.SetInt("photo49", photo49);
        PlayerPrefs.SetInt("photo50", photo50);
        PlayerPrefs.SetInt("photo51", photo51);
        PlayerPrefs.SetInt("photo52", photo52);
        PlayerPrefs.SetInt("photo53", photo53);
        PlayerPrefs.SetInt("photo54", photo54);
        PlayerPrefs.SetInt("photo55", photo55);
        PlayerPrefs.SetInt("photo56", photo56);
        PlayerPrefs.SetInt("photo57", photo57);
        PlayerPrefs.SetInt("photo58", photo58);
        PlayerPrefs.SetInt("photo59", photo59);
        PlayerPrefs.SetInt("photo60", photo60);
    }

    /// <summary>
    /// Saves life by taking it from the gameManagerPhoto on canvasMenu, not from this component's
    /// field, and storing it under "life", the key Start reads on the next launch.
    /// </summary>
    public void saveLifeSystem()
    {
        // This replaces the local field with the manager's current value, whatever clamping Update
        // had done to the old one.
        life = canvasMenu.GetComponent<gameManagerPhoto>().life;

        PlayerPrefs.SetInt("life", life);
    }

    /// <summary>
    /// Saves the settings, the score fields and the puzzle progress: it reads the toggle, the
    /// sliders and each photo's fini into fields, then writes all of them to PlayerPrefs.
    /// </summary>
    public void saveDonnee()
    {
        // The toggle's state becomes the source of truth here; isOn true is stored as 1 and false
        // as 0.
        music = mus.GetComponent<Toggle>().isOn;

        if (music == true)
        {
            musicOn = 1;
        }
        if (music == false)
        {
            musicOn = 0;
        }
        // Written under "musicOn", the same key Start reads to restore the toggle.
        PlayerPrefs.SetInt("musicOn", musicOn);

        // The slider values are read at save time, so any change made since Start is captured
        // here.
        volumeEffects = sliderEffects.GetComponent<Slider>().value;
        volumeMusic = sliderMusic.GetComponent<Slider>().value;

        // Key spelling differs between the two volumes ("volumeEffects" and "VolumeMusic"), and
        // both match the reads in Start.
        PlayerPrefs.SetFloat("volumeEffects", volumeEffects);
        PlayerPrefs.SetFloat("VolumeMusic", volumeMusic);

        // Flags are only ever raised: a fini of 1 sets the flag to 1, but a fini of 0 leaves it
        // alone. For example, if photo05 loaded as 1 and the scene now has fini = 0, photo05 stays
        // 1 and is stored as 1 again; only resetGame lowers flags.
        if (photo001.GetComponent<casseTeteOk>().fini == 1)
        {
            photo01 = 1;
        }

        if (photo002.GetComponent<casseTeteOk>().fini == 1)
        {
            photo02 = 1;
        }
        if (photo003.GetComponent<casseTeteOk>().fini == 1)
        {
            photo03 = 1;
        }
        if (photo004.GetComponent<casseTeteOk>().fini == 1)
        {
            photo04 = 1;
        }
        if (photo005.GetComponent<casseTeteOk>().fini == 1)
        {
            photo05 = 1;
        }
        if (photo006.GetComponent<casseTeteOk>().fini == 1)
        {
            photo06 = 1;
        }
        if (photo007.GetComponent<casseTeteOk>().fini == 1)
        {
            photo07 = 1;
        }
        if (photo008.GetComponent<casseTeteOk>().fini == 1)
        {
            photo08 = 1;
        }
        if (photo009.GetComponent<casseTeteOk>().fini == 1)
        {
            photo09 = 1;
        }
        if (photo010.GetComponent<casseTeteOk>().fini == 1)
        {
            photo10 = 1;
        }
        if (photo011.GetComponent<casseTeteOk>().fini == 1)
        {
            photo11 = 1;
        }
        if (photo012.GetComponent<casseTeteOk>().fini == 1)
        {
            photo12 = 1;
        }
        if (photo013.GetComponent<casseTeteOk>().fini == 1)
        {
            photo13 = 1;
        }
        if (photo014.GetComponent<casseTeteOk>().fini == 1)
        {
            photo14 = 1;
        }
        if (photo015.GetComponent<casseTeteOk>().fini == 1)
        {
            photo15 = 1;
        }
        if (photo016.GetComponent<casseTeteOk>().fini == 1)
        {
            photo16 = 1;
        }
        if (photo017.GetComponent<casseTeteOk>().fini == 1)
        {
            photo17 = 1;
        }
        if (photo018.GetComponent<casseTeteOk>().fini == 1)
        {
            photo18 = 1;
        }
        if (photo019.GetComponent<casseTeteOk>().fini == 1)
        {
            photo19 = 1;
        }
        if (photo020.GetComponent<casseTeteOk>().fini == 1)
        {
            photo20 = 1;
        }
        if (photo021.GetComponent<casseTeteOk>().fini == 1)
        {
            photo21 = 1;
        }
        if (photo022.GetComponent<casseTeteOk>().fini == 1)
        {
            photo22 = 1;
        }
        if (photo023.GetComponent<casseTeteOk>().fini == 1)
        {
            photo23 = 1;
        }
        if (photo024.GetComponent<casseTeteOk>().fini == 1)
        {
            photo24 = 1;
        }
        if (photo025.GetComponent<casseTeteOk>().fini == 1)
        {
            photo25 = 1;
        }
        if (photo026.GetComponent<casseTeteOk>().fini == 1)
        {
            photo26 = 1;
        }
        if (photo027.GetComponent<casseTeteOk>().fini == 1)
        {
            photo27 = 1;
        }
        if (photo028.GetComponent<casseTeteOk>().fini == 1)
        {
            photo28 = 1;
        }
        if (photo029.GetComponent<casseTeteOk>().fini == 1)
        {
            photo29 = 1;
        }
        if (photo030.GetComponent<casseTeteOk>().fini == 1)
        {
            photo30 = 1;
        }
        if (photo031.GetComponent<casseTeteOk>().fini == 1)
        {
            photo31 = 1;
        }
        if (photo032.GetComponent<casseTeteOk>().fini == 1)
        {
            photo32 = 1;
        }
        if (photo033.GetComponent<casseTeteOk>().fini == 1)
        {
            photo33 = 1;
        }
        if (photo034.GetComponent<casseTeteOk>().fini == 1)
        {
            photo34 = 1;
        }
        if (photo035.GetComponent<casseTeteOk>().fini == 1)
        {
            photo35 = 1;
        }
        if (photo036.GetComponent<casseTeteOk>().fini == 1)
        {
            photo36 = 1;
        }
        if (photo037.GetComponent<casseTeteOk>().fini == 1)
        {
            photo37 = 1;
        }
        if (photo038.GetComponent<casseTeteOk>().fini == 1)
        {
            photo38 = 1;
        }
        if (photo039.GetComponent<casseTeteOk>().fini == 1)
        {
            photo39 = 1;
        }
        if (photo040.GetComponent<casseTeteOk>().fini == 1)
        {
            photo40 = 1;
        }
        if (photo041.GetComponent<casseTeteOk>().fini == 1)
        {
            photo41 = 1;
        }
        if (photo042.GetComponent<casseTeteOk>().fini == 1)
        {
            photo42 = 1;
        }
        if (photo043.GetComponent<casseTeteOk>().fini == 1)
        {
            photo43 = 1;
        }
        if (photo044.GetComponent<casseTeteOk>().fini == 1)
        {
            photo44 = 1;
        }
        if (photo045.GetComponent<casseTeteOk>().fini == 1)
        {
            photo45 = 1;
        }
        if (photo046.GetComponent<casseTeteOk>().fini == 1)
        {
            photo46 = 1;
        }
        if (photo047.GetComponent<casseTeteOk>().fini == 1)
        {
            photo47 = 1;
        }
        if (photo048.GetComponent<casseTeteOk>().fini == 1)
        {
            photo48 = 1;
        }
        if (photo049.GetComponent<casseTeteOk>().fini == 1)
        {
            photo49 = 1;
        }
        if (photo050.GetComponent<casseTeteOk>().fini == 1)
        {
            photo50 = 1;
        }
        if (photo051.GetComponent<casseTeteOk>().fini == 1)
        {
            photo51 = 1;
        }
        if (photo052.GetComponent<casseTeteOk>().fini == 1)
        {
            photo52 = 1;
        }
        if (photo053.GetComponent<casseTeteOk>().fini == 1)
        {
            photo53 = 1;
        }
        if (photo054.GetComponent<casseTeteOk>().fini == 1)
        {
            photo54 = 1;
        }
        if (photo055.GetComponent<casseTeteOk>().fini == 1)
        {
            photo55 = 1;
        }
        if (photo056.GetComponent<casseTeteOk>().fini == 1)
        {
            photo56 = 1;
        }
        if (photo057.GetComponent<casseTeteOk>().fini == 1)
        {
            photo57 = 1;
        }
        if (photo058.GetComponent<casseTeteOk>().fini == 1)
        {
            photo58 = 1;
        }
        if (photo059.GetComponent<casseTeteOk>().fini == 1)
        {
            photo59 = 1;
        }
        if (photo060.GetComponent<casseTeteOk>().fini == 1)
        {
            photo60 = 1;
        }

        // These four values go out unchanged from their fields; this method does not compute or
        // compare them.
        PlayerPrefs.SetInt("bestScore", bestScore);
        PlayerPrefs.SetInt("bestTime", bestTime);
        PlayerPrefs.SetInt("lastScore", lastScore);
        PlayerPrefs.SetInt("lastTime", lastTime);

        // Writes all sixty flags under the keys Start reads, including the ones still 0, so every
        // key exists after the first save.
        PlayerPrefs.SetInt("photo01", photo01);
        PlayerPrefs.SetInt("photo02", photo02);
        PlayerPrefs.SetInt("photo03", photo03);
        PlayerPrefs.SetInt("photo04", photo04);
        PlayerPrefs.SetInt("photo05", photo05);
        PlayerPrefs.SetInt("photo06", photo06);
        PlayerPrefs.SetInt("photo07", photo07);
        PlayerPrefs.SetInt("photo08", photo08);
        PlayerPrefs.SetInt("photo09", photo09);
        PlayerPrefs.SetInt("photo10", photo10);
        PlayerPrefs.SetInt("photo11", photo11);
        PlayerPrefs.SetInt("photo12", photo12);
        PlayerPrefs.SetInt("photo13", photo13);
        PlayerPrefs.SetInt("photo14", photo14);
        PlayerPrefs.SetInt("photo15", photo15);
        PlayerPrefs.SetInt("photo16", photo16);
        PlayerPrefs.SetInt("photo17", photo17);
        PlayerPrefs.SetInt("photo18", photo18);
        PlayerPrefs.SetInt("photo19", photo19);
        PlayerPrefs.SetInt("photo20", photo20);
        PlayerPrefs.SetInt("photo21", photo21);
        PlayerPrefs.SetInt("photo22", photo22);
        PlayerPrefs.SetInt("photo23", photo23);
        PlayerPrefs.SetInt("photo24", photo24);
        PlayerPrefs.SetInt("photo25", photo25);
        PlayerPrefs.SetInt("photo26", photo26);
        PlayerPrefs.SetInt("photo27", photo27);
        PlayerPrefs.SetInt("photo28", photo28);
        PlayerPrefs.SetInt("photo29", photo29);
        PlayerPrefs.SetInt("photo30", photo30);
        PlayerPrefs.SetInt("photo31", photo31);
        PlayerPrefs.SetInt("photo32", photo32);
        PlayerPrefs.SetInt("photo33", photo33);
        PlayerPrefs.SetInt("photo34", photo34);
        PlayerPrefs.SetInt("photo35", photo35);
        PlayerPrefs.SetInt("photo36", photo36);
        PlayerPrefs.SetInt("photo37", photo37);
        PlayerPrefs.SetInt("photo38", photo38);
        PlayerPrefs.SetInt("photo39", photo39);
        PlayerPrefs.SetInt("photo40", photo40);
        PlayerPrefs.SetInt("photo41", photo41);
        PlayerPrefs.SetInt("photo42", photo42);
        PlayerPrefs.SetInt("photo43", photo43);
        PlayerPrefs.SetInt("photo44", photo44);
        PlayerPrefs.SetInt("photo45", photo45);
        PlayerPrefs.SetInt("photo46", photo46);
        PlayerPrefs.SetInt("photo47", photo47);
        PlayerPrefs.SetInt("photo48", photo48);
        PlayerPrefs.SetInt("photo49", photo49);
        PlayerPrefs.SetInt("photo50", photo50);
        PlayerPrefs.SetInt("photo51", photo51);
        PlayerPrefs.SetInt("photo52", photo52);
        PlayerPrefs.SetInt("photo53", photo53);
        PlayerPrefs.SetInt("photo54", photo54);
        PlayerPrefs.SetInt("photo55", photo55);
        PlayerPrefs.SetInt("photo56", photo56);
        PlayerPrefs.SetInt("photo57", photo57);
        PlayerPrefs.SetInt("photo58", photo58);
        PlayerPrefs.SetInt("photo59", photo59);
        PlayerPrefs.SetInt("photo60", photo60);
    }

}
