/*
 * Runs one game session. Each level relaunches the wheels, fills two four-by-four number grids
 * with random values, copies each grid's four corners into the answer texts r1–r8 and opens a
 * black cover. Update counts the level countdown down and the total play time up, and keeps the
 * best score and time. When the countdown reaches zero, it saves through the saveData object and
 * returns to the menu. When every checked wheel reports position 1, the score rises, the next
 * countdown shrinks by three seconds, and fermeCache, lanceGame and ouvertureCache run one second
 * apart to close the cover, rebuild the level and reopen it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class gameManager : MonoBehaviour
{


    //ligne d1
    public GameObject d11;
    public GameObject d12;
    public GameObject d13;
    public GameObject d14;

    //ligne d2
    public GameObject d21;
    public GameObject d22;
    public GameObject d23;
    public GameObject d24;

    //ligne d3
    public GameObject d31;
    public GameObject d32;
    public GameObject d33;
    public GameObject d34;

    //ligne d4
    public GameObject d41;
    public GameObject d42;
    public GameObject d43;
    public GameObject d44;

    //ligne e1
    public GameObject e11;
    public GameObject e12;
    public GameObject e13;
    public GameObject e14;

    //ligne e2
    public GameObject e21;
    public GameObject e22;
    public GameObject e23;
    public GameObject e24;

    //ligne e3
    public GameObject e31;
    public GameObject e32;
    public GameObject e33;
    public GameObject e34;

    //ligne e4
    public GameObject e41;
    public GameObject e42;
    public GameObject e43;
    public GameObject e44;

    //ligne a1
    public GameObject a11;
    public GameObject a12;
    public GameObject a13;
    public GameObject a14;

    //ligne a2
    public GameObject a21;
    public GameObject a22;
    public GameObject a23;
    public GameObject a24;

    //ligne a3
    public GameObject a31;
    public GameObject a32;
    public GameObject a33;
    public GameObject a34;

    //ligne a4
    public GameObject a41;
    public GameObject a42;
    public GameObject a43;
    public GameObject a44;

    //ligne b1
    public GameObject b11;
    public GameObject b12;
    public GameObject b13;
    public GameObject b14;

    //ligne b2
    public GameObject b21;
    public GameObject b22;
    public GameObject b23;
    public GameObject b24;

    //ligne b3
    public GameObject b31;
    public GameObject b32;
    public GameObject b33;
    public GameObject b34;

    //ligne b4
    public GameObject b41;
    public GameObject b42;
    public GameObject b43;
    public GameObject b44;

    //ligne reponce
    public GameObject r1;
    /// <summary>
    /// r1–r4 receive the corners of grid A (A11, A14, A41, A44) and r5–r8 the corners of grid B
    /// (B11, B14, B41, B44), so they show the values the player has to match.
    /// </summary>
    public GameObject r2;
    public GameObject r3;
    public GameObject r4;
    public GameObject r5;
    public GameObject r6;
    public GameObject r7;
    public GameObject r8;

    /// <summary>
    /// scoreGo and ScoreGoPanelNoir both show score. chronoGo shows the level countdown, and
    /// chronGoPanelNoir shows the total elapsed whole seconds.
    /// </summary>
    public GameObject scoreGo;
    public GameObject chronoGo;
    public GameObject chronGoPanelNoir;
    public GameObject ScoreGoPanelNoir;

    /// <summary>
    /// Carries the saveData component that receives the four records at game over and writes them
    /// through saveDonnee.
    /// </summary>
    public GameObject saveData;

    /// <summary>
    /// The panel and the two large wheels are relaunched at every level and are also part of the
    /// solved check in Update.
    /// </summary>
    public GameObject panel;
    public GameObject grandeRoue1;
    public GameObject GrandeRoue2;


    //moyenne roue colonne haut
    public GameObject moyenneRoue1Haut;
    public GameObject moyenneRoue2Haut;
    public GameObject moyenneRoue3Haut;
    public GameObject moyenneRoue4Haut;

    //moyenne roue colonne bas
    public GameObject moyenneRoue1Bas;
    public GameObject moyenneRoue2Bas;
    public GameObject moyenneRoue3Bas;
    public GameObject moyenneRoue4Bas;


    /// <summary>
    /// Its Animator bool pos1 is set true by fermeCache and by game over, and false by
    /// ouvertureCache. gameOverTxt is activated only when the countdown runs out.
    /// </summary>
    public GameObject panelCacheNoir;
    public GameObject gameOverTxt;

    /// <summary>
    /// c1–c8 are only read by the solved check in Update; nothing in this class calls laucherLevel
    /// on them.
    /// </summary>
    public GameObject c1;
    public GameObject c2;
    public GameObject c3;
    public GameObject c4;

    public GameObject c5;
    public GameObject c6;
    public GameObject c7;
    public GameObject c8;


    /// <summary>
    /// Countdown for the current level in seconds. It can drop below zero because Update subtracts
    /// deltaTime every frame outside the level transition, whatever its value.
    /// </summary>
    private float chrono;
    public bool reset;
    /// <summary>
    /// Whole-second countdown for display. The cast truncates toward zero, so 0.7 s and -0.7 s both
    /// show 0.
    /// </summary>
    private int chronoInt;

    //ligne A
    private int A11;
    private int A12;
    private int A13;
    private int A14;
    private int A21;
    private int A22;
    private int A23;
    private int A24;
    private int A31;
    private int A32;
    private int A33;
    private int A34;
    private int A41;
    private int A42;
    private int A43;
    private int A44;


    //ligne B
    private int B11;
    private int B12;
    private int B13;
    private int B14;
    private int B21;
    private int B22;
    private int B23;
    private int B24;
    private int B31;
    private int B32;
    private int B33;
    private int B34;
    private int B41;
    private int B42;
    private int B43;
    private int B44;

    //chronometer et score
    [SerializeField] private float partyChrono;
    /// <summary>
    /// partyChrono counts total play time across all levels, and lanceGame never resets it. This is
    /// its whole-second value, used for display, record checks and the saved last time.
    /// </summary>
    private int partyChronoInt;
    /// <summary>
    /// Loaded from PlayerPrefs in Start. GetInt returns 0 for a missing key, so a first game
    /// compares against 0 points in 0 seconds.
    /// </summary>
    [SerializeField] private int bestScore;
    [SerializeField] private int bestTime;
    /// <summary>
    /// Countdown length given to each new level. It starts at 90 s and drops by 3 s per solved
    /// level, so after 30 solved levels it is 0.
    /// </summary>
    private float chronoDepart = 90;
    /// <summary>
    /// Lets the solved check fire. A solve clears it, and lanceGame sets it again once the next
    /// level is built, so one solve scores once even though the wheels stay aligned for several
    /// frames.
    /// </summary>
    [SerializeField] private bool on = true;
    // Start is called before the first frame update
    private int score = 1;
    /// <summary>
    /// Builds the first level the same way lanceGame builds later ones, but without the one-second
    /// wait. score starts at 1 and is displayed before any level is solved.
    /// </summary>
    void Start()
    {

        //recupere les meilleurs scores
        bestScore = PlayerPrefs.GetInt("bestScore");
        // With no saved data, both records are 0. On the first frame, score 1 against bestScore 0
        // then sets bestScore to 1 with bestTime 0.
        bestTime = PlayerPrefs.GetInt("bestTime");

        //attribution du chrono pour la partie
        chrono = chronoDepart;

        //affiche les score a 1 au debut
        scoreGo.GetComponent<Text>().text = score.ToString();

        //lance les roues au debut
        d11.GetComponent<rotation>().laucherLevel();
        // Each laucherLevel call restarts that wheel for the new level. The d and e objects are
        // relaunched here but are not part of the solved check.
        d12.GetComponent<rotation>().laucherLevel();
        d13.GetComponent<rotation>().laucherLevel();
        d14.GetComponent<rotation>().laucherLevel();
        d21.GetComponent<rotation>().laucherLevel();
        d22.GetComponent<rotation>().laucherLevel();
        d23.GetComponent<rotation>().laucherLevel();
        d24.GetComponent<rotation>().laucherLevel();
        d31.GetComponent<rotation>().laucherLevel();
        d32.GetComponent<rotation>().laucherLevel();
        d33.GetComponent<rotation>().laucherLevel();
        d34.GetComponent<rotation>().laucherLevel();
        d41.GetComponent<rotation>().laucherLevel();
        d42.GetComponent<rotation>().laucherLevel();
        d43.GetComponent<rotation>().laucherLevel();
        d44.GetComponent<rotation>().laucherLevel();
        e11.GetComponent<rotation>().laucherLevel();
        e12.GetComponent<rotation>().laucherLevel();
        e13.GetComponent<rotation>().laucherLevel();
        e14.GetComponent<rotation>().laucherLevel();
        e21.GetComponent<rotation>().laucherLevel();
        e22.GetComponent<rotation>().laucherLevel();
        e23.GetComponent<rotation>().laucherLevel();
        e24.GetComponent<rotation>().laucherLevel();
        e31.GetComponent<rotation>().laucherLevel();
        e32.GetComponent<rotation>().laucherLevel();
        e33.GetComponent<rotation>().laucherLevel();
        e34.GetComponent<rotation>().laucherLevel();
        e41.GetComponent<rotation>().laucherLevel();
        e42.GetComponent<rotation>().laucherLevel();
        e43.GetComponent<rotation>().laucherLevel();
        e44.GetComponent<rotation>().laucherLevel();
        grandeRoue1.GetComponent<rotation>().laucherLevel();
        GrandeRoue2.GetComponent<rotation>().laucherLevel();
        moyenneRoue1Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue2Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue1Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue2Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue3Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue4Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue3Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue4Bas.GetComponent<rotation>().laucherLevel();
        panel.GetComponent<rotationPanel>().laucherLevel();

        //ligne A random
        A11 = Random.Range(1, 99);
        // Random.Range with int arguments excludes the upper bound, so every value is 1 to 98. The
        // same value is written to the grid cell and, for corners, to its answer text.
        a11.GetComponent<Text>().text = A11.ToString();
        r1.GetComponent<Text>().text = A11.ToString();
        A12 = Random.Range(1, 99);
        a12.GetComponent<Text>().text = A12.ToString();
        A13 = Random.Range(1, 99);
        a13.GetComponent<Text>().text = A13.ToString();
        A14 = Random.Range(1, 99);
        a14.GetComponent<Text>().text = A14.ToString();
        r2.GetComponent<Text>().text = A14.ToString();
        A21 = Random.Range(1, 99);
        a21.GetComponent<Text>().text = A21.ToString();
        A22 = Random.Range(1, 99);
        a22.GetComponent<Text>().text = A22.ToString();
        A23 = Random.Range(1, 99);
        a23.GetComponent<Text>().text = A23.ToString();
        A24 = Random.Range(1, 99);
        a24.GetComponent<Text>().text = A24.ToString();
        A31 = Random.Range(1, 99);
        a31.GetComponent<Text>().text = A31.ToString();
        A32 = Random.Range(1, 99);
        a32.GetComponent<Text>().text = A32.ToString();
        A33 = Random.Range(1, 99);
        a33.GetComponent<Text>().text = A33.ToString();
        A34 = Random.Range(1, 99);
        a34.GetComponent<Text>().text = A34.ToString();
        A41 = Random.Range(1, 99);
        a41.GetComponent<Text>().text = A41.ToString();
        r3.GetComponent<Text>().text = A41.ToString();
        A42 = Random.Range(1, 99);
        a42.GetComponent<Text>().text = A42.ToString();
        A43 = Random.Range(1, 99);
        a43.GetComponent<Text>().text = A43.ToString();
        A44 = Random.Range(1, 99);
        a44.GetComponent<Text>().text = A44.ToString();
        r4.GetComponent<Text>().text = A44.ToString();


        // ligne B random
        B11 = Random.Range(1, 99);
        b11.GetComponent<Text>().text = B11.ToString();
        r5.GetComponent<Text>().text = B11.ToString();
        B12 = Random.Range(1, 99);
        b12.GetComponent<Text>().text = B12.ToString();
        B13 = Random.Range(1, 99);
        b13.GetComponent<Text>().text = B13.ToString();
        B14 = Random.Range(1, 99);
        b14.GetComponent<Text>().text = B14.ToString();
        r6.GetComponent<Text>().text = B14.ToString();
        B21 = Random.Range(1, 99);
        b21.GetComponent<Text>().text = B21.ToString();
        B22 = Random.Range(1, 99);
        b22.GetComponent<Text>().text = B22.ToString();
        B23 = Random.Range(1, 99);
        b23.GetComponent<Text>().text = B23.ToString();
        B24 = Random.Range(1, 99);
        b24.GetComponent<Text>().text = B24.ToString();
        B31 = Random.Range(1, 99);
        b31.GetComponent<Text>().text = B31.ToString();
        B32 = Random.Range(1, 99);
        b32.GetComponent<Text>().text = B32.ToString();
        B33 = Random.Range(1, 99);
        b33.GetComponent<Text>().text = B33.ToString();
        B34 = Random.Range(1, 99);
        b34.GetComponent<Text>().text = B34.ToString();
        B41 = Random.Range(1, 99);
        b41.GetComponent<Text>().text = B41.ToString();
        r7.GetComponent<Text>().text = B41.ToString();
        B42 = Random.Range(1, 99);
        b42.GetComponent<Text>().text = B42.ToString();
        B43 = Random.Range(1, 99);
        b43.GetComponent<Text>().text = B43.ToString();
        B44 = Random.Range(1, 99);
        b44.GetComponent<Text>().text = B44.ToString();
        r8.GetComponent<Text>().text = B44.ToString();

        //debut du jeu qui ouvre le cache noir
        StartCoroutine(ouvertureCache());
        // on is set in the same frame the cover coroutine starts, so the solved check is armed one
        // second before the cover opens while the countdown already runs.
        on = true;
    }



    // Update is called once per frame
    void Update()
    {

      
        // A tie with the best score counts as a record only if the elapsed whole seconds do not
        // exceed the best time. This runs before the clocks advance, so partyChronoInt equals
        // (int)partyChrono here. Example: with a saved 5 points in 120 s, reaching 5 points at 100
        // s sets bestTime to 100.
        if (score >= bestScore && partyChronoInt <= bestTime)
        {
            bestTime = (int)partyChrono;
            bestScore = score;
        }
        // A higher score always replaces both records, whatever the time. Example: bestScore 2,
        // then score 3 at 75 s elapsed gives 3 points in 75 s.
        if(score >= bestScore + 1)
        {
            bestTime = (int)partyChrono;
            bestScore = score;
        }

        //game over losque chrono est a 0
        if (chrono <= 0)
        {
            // chrono is not reset in this branch, so it runs again on every later frame until the
            // menu loads. Each time, it starts another retourMenu wait and saves the same records
            // again.
            gameOverTxt.SetActive(true);
            panelCacheNoir.GetComponent<Animator>().SetBool("pos1", true);
            StartCoroutine(retourMenu());
            this.saveData.GetComponent<saveData>().bestScore = bestScore;
            this.saveData.GetComponent<saveData>().bestTime = bestTime;
            this.saveData.GetComponent<saveData>().lastScore = score;
            // lastTime is the elapsed time of the whole game, not of the last level.
            this.saveData.GetComponent<saveData>().lastTime = partyChronoInt;
            this.saveData.GetComponent<saveData>().saveDonnee();
        }

        //chrono qui defile
        if (chrono >= 0)
        {
            // Total time advances only while the countdown is not negative, so after game over it
            // stops near the moment the countdown crossed zero.
            partyChrono += Time.deltaTime;
            partyChronoInt = (int)partyChrono;
            chronGoPanelNoir.GetComponent<Text>().text = partyChronoInt.ToString();
        }
        // The countdown stands still during the two-second level transition, until lanceGame
        // resets it, so a level solved with under two seconds left does not reach game over.
        if (on)
        {
            chrono -= Time.deltaTime;
        }
        chronoInt = (int)chrono;
        chronoGo.GetComponent<Text>().text = chronoInt.ToString();



        //quand toutes les roues sont sur la bonne reponce
        if (panel.GetComponent<rotationPanel>().position == 1 && grandeRoue1.GetComponent<rotation>().position == 1 
            && GrandeRoue2.GetComponent<rotation>().position == 1&& moyenneRoue1Haut.GetComponent<rotation>().position == 1 
            && moyenneRoue2Haut.GetComponent<rotation>().position == 1 && moyenneRoue1Bas.GetComponent<rotation>().position == 1 
            && moyenneRoue2Bas.GetComponent<rotation>().position == 1 && c1.GetComponent<rotation>().position == 1
            && c2.GetComponent<rotation>().position == 1 && c3.GetComponent<rotation>().position == 1
            && c4.GetComponent<rotation>().position == 1 && c5.GetComponent<rotation>().position == 1
            && c6.GetComponent<rotation>().position == 1 && c7.GetComponent<rotation>().position == 1
            && c8.GetComponent<rotation>().position == 1 && on)
        {
            // Runs once per solve: every checked wheel must report position 1 and on must be true.
            // Lowering chronoDepart only affects the next level; for example, after the third
            // solve it is 90 - 9 = 81 s. After 30 solves it is 0, so the next level starts with
            // the game-over test already true.
            chronoDepart -= 3;
            score++;
            scoreGo.GetComponent<Text>().text = score.ToString();
            // The cover's copy of the score is refreshed only here, when a level is solved.
            ScoreGoPanelNoir.GetComponent<Text>().text = score.ToString();
            on = false;
            // Starts the chain fermeCache, then lanceGame, then ouvertureCache, each waiting one
            // second.
            StartCoroutine(fermeCache());
        }
    }

    /// <summary>
    /// Empty and never called in this class; level setup is written out in full in Start and
    /// lanceGame.
    /// </summary>
    void launcherLevel()
    {
       

    }

    /// <summary>
    /// Second link of the solve chain. It waits one more second after fermeCache has closed the
    /// cover, then builds the next level as Start does, using the already lowered chronoDepart.
    /// </summary>
    IEnumerator lanceGame()
    {

        //attent 1 seconde que le cache noir est fermé pour lancer un nouveau level
        yield return new WaitForSeconds(1f);

        // Only the countdown is reset here; score and partyChrono carry over from level to level.
        chrono = chronoDepart;
        //lance les roues au debut
        d11.GetComponent<rotation>().laucherLevel();
        d12.GetComponent<rotation>().laucherLevel();
        d13.GetComponent<rotation>().laucherLevel();
        d14.GetComponent<rotation>().laucherLevel();
        d21.GetComponent<rotation>().laucherLevel();
        d22.GetComponent<rotation>().laucherLevel();
        d23.GetComponent<rotation>().laucherLevel();
        d24.GetComponent<rotation>().laucherLevel();
        d31.GetComponent<rotation>().laucherLevel();
        d32.GetComponent<rotation>().laucherLevel();
        d33.GetComponent<rotation>().laucherLevel();
        d34.GetComponent<rotation>().laucherLevel();
        d41.GetComponent<rotation>().laucherLevel();
        d42.GetComponent<rotation>().laucherLevel();
        d43.GetComponent<rotation>().laucherLevel();
        d44.GetComponent<rotation>().laucherLevel();
        e11.GetComponent<rotation>().laucherLevel();
        e12.GetComponent<rotation>().laucherLevel();
        e13.GetComponent<rotation>().laucherLevel();
        e14.GetComponent<rotation>().laucherLevel();
        e21.GetComponent<rotation>().laucherLevel();
        e22.GetComponent<rotation>().laucherLevel();
        e23.GetComponent<rotation>().laucherLevel();
        e24.GetComponent<rotation>().laucherLevel();
        e31.GetComponent<rotation>().laucherLevel();
        e32.GetComponent<rotation>().laucherLevel();
        e33.GetComponent<rotation>().laucherLevel();
        e34.GetComponent<rotation>().laucherLevel();
        e41.GetComponent<rotation>().laucherLevel();
        e42.GetComponent<rotation>().laucherLevel();
        e43.GetComponent<rotation>().laucherLevel();
        e44.GetComponent<rotation>().laucherLevel();
        grandeRoue1.GetComponent<rotation>().laucherLevel();
        GrandeRoue2.GetComponent<rotation>().laucherLevel();
        moyenneRoue1Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue2Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue1Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue2Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue3Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue4Haut.GetComponent<rotation>().laucherLevel();
        moyenneRoue3Bas.GetComponent<rotation>().laucherLevel();
        moyenneRoue4Bas.GetComponent<rotation>().laucherLevel();
        panel.GetComponent<rotationPanel>().laucherLevel();

        //ligne A random
        A11 = Random.Range(1, 99);
        // New random numbers and corner answers replace the previous level's values in both the
        // fields and the texts.
        a11.GetComponent<Text>().text = A11.ToString();
        r1.GetComponent<Text>().text = A11.ToString();
        A12 = Random.Range(1, 99);
        a12.GetComponent<Text>().text = A12.ToString();
        A13 = Random.Range(1, 99);
        a13.GetComponent<Text>().text = A13.ToString();
        A14 = Random.Range(1, 99);
        a14.GetComponent<Text>().text = A14.ToString();
        r2.GetComponent<Text>().text = A14.ToString();
        A21 = Random.Range(1, 99);
        a21.GetComponent<Text>().text = A21.ToString();
        A22 = Random.Range(1, 99);
        a22.GetComponent<Text>().text = A22.ToString();
        A23 = Random.Range(1, 99);
        a23.GetComponent<Text>().text = A23.ToString();
        A24 = Random.Range(1, 99);
        a24.GetComponent<Text>().text = A24.ToString();
        A31 = Random.Range(1, 99);
        a31.GetComponent<Text>().text = A31.ToString();
        A32 = Random.Range(1, 99);
        a32.GetComponent<Text>().text = A32.ToString();
        A33 = Random.Range(1, 99);
        a33.GetComponent<Text>().text = A33.ToString();
        A34 = Random.Range(1, 99);
        a34.GetComponent<Text>().text = A34.ToString();
        A41 = Random.Range(1, 99);
        a41.GetComponent<Text>().text = A41.ToString();
        r3.GetComponent<Text>().text = A41.ToString();
        A42 = Random.Range(1, 99);
        a42.GetComponent<Text>().text = A42.ToString();
        A43 = Random.Range(1, 99);
        a43.GetComponent<Text>().text = A43.ToString();
        A44 = Random.Range(1, 99);
        a44.GetComponent<Text>().text = A44.ToString();
        r4.GetComponent<Text>().text = A44.ToString();


        // ligne B random
        B11 = Random.Range(1, 99);
        b11.GetComponent<Text>().text = B11.ToString();
        r5.GetComponent<Text>().text = B11.ToString();
        B12 = Random.Range(1, 99);
        b12.GetComponent<Text>().text = B12.ToString();
        B13 = Random.Range(1, 99);
        b13.GetComponent<Text>().text = B13.ToString();
        B14 = Random.Range(1, 99);
        b14.GetComponent<Text>().text = B14.ToString();
        r6.GetComponent<Text>().text = B14.ToString();
        B21 = Random.Range(1, 99);
        b21.GetComponent<Text>().text = B21.ToString();
        B22 = Random.Range(1, 99);
        b22.GetComponent<Text>().text = B22.ToString();
        B23 = Random.Range(1, 99);
        b23.GetComponent<Text>().text = B23.ToString();
        B24 = Random.Range(1, 99);
        b24.GetComponent<Text>().text = B24.ToString();
        B31 = Random.Range(1, 99);
        b31.GetComponent<Text>().text = B31.ToString();
        B32 = Random.Range(1, 99);
        b32.GetComponent<Text>().text = B32.ToString();
        B33 = Random.Range(1, 99);
        b33.GetComponent<Text>().text = B33.ToString();
        B34 = Random.Range(1, 99);
        b34.GetComponent<Text>().text = B34.ToString();
        B41 = Random.Range(1, 99);
        b41.GetComponent<Text>().text = B41.ToString();
        r7.GetComponent<Text>().text = B41.ToString();
        B42 = Random.Range(1, 99);
        b42.GetComponent<Text>().text = B42.ToString();
        B43 = Random.Range(1, 99);
        b43.GetComponent<Text>().text = B43.ToString();
        B44 = Random.Range(1, 99);
        b44.GetComponent<Text>().text = B44.ToString();
        r8.GetComponent<Text>().text = B44.ToString();

        StartCoroutine(ouvertureCache());
        // Arms the solved check again. If all relaunched wheels already report position 1 at this
        // point, the next Update scores the new level at once.
        on = true;
    }
    //fermeture et ouverture du cache noir
    IEnumerator fermeCache()
    {
        // Waits one second after the solve before closing the cover, then hands over to lanceGame.
        // The countdown stands still during the wait.
        yield return new WaitForSeconds(1f);
        panelCacheNoir.GetComponent<Animator>().SetBool("pos1", true);
        StartCoroutine(lanceGame());
    }
    /// <summary>
    /// Opens the cover one second after a level is built, both at game start and after each solve.
    /// </summary>
    IEnumerator ouvertureCache()
    {
        yield return new WaitForSeconds(1f);
            panelCacheNoir.GetComponent<Animator>().SetBool("pos1", false);
    }
    /// <summary>
    /// Leaves the game-over text on screen for five seconds, then loads the scene named menu;
    /// loading a scene by name needs it listed in the build settings.
    /// </summary>
    IEnumerator retourMenu()
    {
        yield return new WaitForSeconds(5f);
        SceneManager.LoadScene("menu"); 
    }
}
