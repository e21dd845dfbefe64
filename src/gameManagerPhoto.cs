/*
 * Runs a rotation puzzle over a set of photos. Each frame, Update reads the position value of 43
 * rotating pieces: one rotationPanel and 42 rotation components. It records in the flags ok1 to
 * ok43 whether each piece is at position 1, and it latches okTotal once every flag is true in the
 * same frame. That latch gives back one life, plays the win sound, and marks whichever photo
 * object is flagged active as finished while showing panelGagne. The public level methods swap the
 * play, option and ten level panels and set the minuteur start value on canvasPuzzle; the
 * lancePhoto methods spend a life to open one of the 60 photos; and relance saves and reloads the
 * rotaPhoto scene after one second. Life is held between 0 and 15 by the clamp at the top of
 * Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Every method reaches other behaviours through GetComponent on the GameObject fields assigned in
/// the inspector, so each referenced object must carry the component asked for (rotation,
/// rotationPanel, casseTeteOk, saveData, sound, minuteur or Text); if one is missing, reading or
/// writing a member of it fails with an exception at that call site.
/// </summary>
public class gameManagerPhoto : MonoBehaviour
{
   /// <summary>
   /// ok1 mirrors whether panelRota's rotationPanel reports position 1; Update rewrites every ok
   /// flag each frame, so a value ticked in the inspector during play is overwritten on the next
   /// frame.
   /// </summary>
   [SerializeField] private bool ok1;
   /// <summary>
   /// ok2 and ok3 follow the two wheel pieces, GRoueHaut and GRoueBas respectively.
   /// </summary>
   [SerializeField] private bool ok2;
   [SerializeField] private bool ok3;
   /// <summary>
   /// ok4 to ok7 follow A1 to A4, ok8 to ok23 follow a11 through a44, ok24 to ok39 follow b11
   /// through b44, and ok40 to ok43 follow B1 to B4, so the flag numbers do not follow the order in
   /// which Update checks the pieces.
   /// </summary>
   [SerializeField] private bool ok4;
   [SerializeField] private bool ok5;
   [SerializeField] private bool ok6;
   [SerializeField] private bool ok7;
   [SerializeField] private bool ok8;
   [SerializeField] private bool ok9;
   [SerializeField] private bool ok10;
   [SerializeField] private bool ok11;
   [SerializeField] private bool ok12;
   [SerializeField] private bool ok13;
   [SerializeField] private bool ok14;
   [SerializeField] private bool ok15;
   [SerializeField] private bool ok16;
   [SerializeField] private bool ok17;
   [SerializeField] private bool ok18;
   [SerializeField] private bool ok19;
   [SerializeField] private bool ok20;
   [SerializeField] private bool ok21;
   [SerializeField] private bool ok22;
   [SerializeField] private bool ok23;
   [SerializeField] private bool ok24;
   [SerializeField] private bool ok25;
   [SerializeField] private bool ok26;
   [SerializeField] private bool ok27;
   [SerializeField] private bool ok28;
   [SerializeField] private bool ok29;
   [SerializeField] private bool ok30;
   [SerializeField] private bool ok31;
   [SerializeField] private bool ok32;
   [SerializeField] private bool ok33;
   [SerializeField] private bool ok34;
   [SerializeField] private bool ok35;
   [SerializeField] private bool ok36;
   [SerializeField] private bool ok37;
   [SerializeField] private bool ok38;
   [SerializeField] private bool ok39;
   /// <summary>
   /// ok40 belongs to B1, not to the piece checked just before it; Update assigns B1 to B4 straight
   /// after A4, yet they land in the highest flag numbers.
   /// </summary>
   [SerializeField] private bool ok40;
   [SerializeField] private bool ok41;
   [SerializeField] private bool ok42;
   [SerializeField] private bool ok43;
   /// <summary>
   /// okTotal becomes true in the first frame where all 43 flags are true together; no method in
   /// this class sets it back to false, so it stays true for the rest of this component's life even
   /// if pieces are turned again.
   /// </summary>
   [SerializeField] private bool okTotal;
   /// <summary>
   /// One-shot guard for the life reward and win sound; cleared the first time they run.
   /// </summary>
   bool songGagneActif = true;
   /// <summary>
   /// Lives spent by the lancePhoto methods (one each) and regained on a solve (one). Update clamps
   /// it to 0..15 every frame, so an inspector value of 20 becomes 15 on the first frame and a
   /// value of -3 becomes 0.
   /// </summary>
   public int life = 10;
    /// <summary>
    /// Lets the reward block in Update run only once after okTotal turns true.
    /// </summary>
    private bool okInter = true;
    /// <summary>
    /// Gate on the all-pieces test; once cleared, the test can no longer succeed, which is what
    /// makes okTotal a one-time latch.
    /// </summary>
    private bool okInter2 = true;
   public GameObject camSystem;
   /// <summary>
   /// Must carry the sound component; win, tic2 and letsGo are called on it.
   /// </summary>
   public GameObject soundSystem;
   /// <summary>
   /// Carries the minuteur component: the level methods write its departChrono and the lancePhoto
   /// methods write its level label before or after activating this object.
   /// </summary>
   public GameObject canvasPuzzle;
   /// <summary>
   /// Shown by activePanelMenu and hidden by activePanelOption, activePanelLevel01 and
   /// desactiveMenu.
   /// </summary>
   public GameObject panelPlay;
   /// <summary>
   /// The ten level panels below are shown one at a time by the activePanelLevel methods, each of
   /// which hides its direct neighbours.
   /// </summary>
   public GameObject panelLevel01;
   public GameObject panelLevel02;
   public GameObject panelLevel03;
   public GameObject panelLevel04;
   public GameObject panelLevel05;
   public GameObject panelLevel06;
   public GameObject panelLevel07;
   public GameObject panelLevel08;
   public GameObject panelLevel09;
   public GameObject panelLevel10;
   /// <summary>
   /// Activated from Update in every frame where okTotal is true and some photo has photoActif set.
   /// </summary>
   public GameObject panelGagne;
   /// <summary>
   /// Read only by relance, which calls saveDonnee on its saveData; it is a separate field from
   /// playerPrefab, so both need a saveData component assigned.
   /// </summary>
   public GameObject plaerPref;
   public GameObject panelOption;
   /// <summary>
   /// Needs a UI Text; Update writes into it, every frame, the life value read from playerPrefab's
   /// saveData.
   /// </summary>
   public GameObject txtLife;
   /// <summary>
   /// Its saveData supplies the life value shown on screen and has saveLifeSystem called after each
   /// change to this class's life.
   /// </summary>
   public GameObject playerPrefab;
   /// <summary>
   /// Visible only while life sits at the 15 cap.
   /// </summary>
   public GameObject txtFull;
   /// <summary>
   /// Visible only while life is 0, that is while no lancePhoto method can start a puzzle.
   /// </summary>
   public GameObject glove;

   /// <summary>
   /// photo01 to photo60 are one object per puzzle image: six per level across ten levels. Each
   /// needs casseTeteOk, whose photoActif is set by the matching lancePhoto method and whose fini
   /// Update sets to 1 once the puzzle is solved.
   /// </summary>
   public GameObject photo01;
   public GameObject photo02;
   public GameObject photo03;
   public GameObject photo04;
   public GameObject photo05;

   public GameObject photo06;
   public GameObject photo07;
   public GameObject photo08;
   public GameObject photo09;
   public GameObject photo10;

   public GameObject photo11;
   public GameObject photo12;
   public GameObject photo13;
   public GameObject photo14;
   public GameObject photo15;

   public GameObject photo16;
   public GameObject photo17;
   public GameObject photo18;
   public GameObject photo19;
   public GameObject photo20;

   public GameObject photo21;
   public GameObject photo22;
   public GameObject photo23;
   public GameObject photo24;
   public GameObject photo25;

   public GameObject photo26;
   public GameObject photo27;
   public GameObject photo28;
   public GameObject photo29;
   public GameObject photo30;

   public GameObject photo31;
   public GameObject photo32;
   public GameObject photo33;
   public GameObject photo34;
   public GameObject photo35;

   public GameObject photo36;
   public GameObject photo37;
   public GameObject photo38;
   public GameObject photo39;
   public GameObject photo40;

    public GameObject photo41;
    public GameObject photo42;
    public GameObject photo43;
    public GameObject photo44;
    public GameObject photo45;

    public GameObject photo46;
    public GameObject photo47;
    public GameObject photo48;
    public GameObject photo49;
    public GameObject photo50;

    public GameObject photo51;
    public GameObject photo52;
    public GameObject photo53;
    public GameObject photo54;
    public GameObject photo55;

    public GameObject photo56;
    public GameObject photo57;
    public GameObject photo58;
    public GameObject photo59;
    public GameObject photo60;

   /// <summary>
   /// Its rotationPanel position feeds ok1; it is the only piece read through rotationPanel rather
   /// than rotation.
   /// </summary>
   public GameObject panelRota;
   /// <summary>
   /// GRoueHaut and GRoueBas are read through rotation and feed ok2 and ok3.
   /// </summary>
   public GameObject GRoueHaut;
   public GameObject GRoueBas;
   /// <summary>
   /// A1 to A4 feed ok4 to ok7; B1 to B4 below them feed ok40 to ok43.
   /// </summary>
   public GameObject A1;
   public GameObject A2;
   public GameObject A3;
   public GameObject A4;
   public GameObject B1;
   public GameObject B2;
   public GameObject B3;
   public GameObject B4;
   /// <summary>
   /// Sixteen pieces, a11 to a44, read through rotation; a11 to a14 feed ok8 to ok11 and each
   /// following group of four takes the next four flags, so a44 feeds ok23.
   /// </summary>
   public GameObject a11;
   public GameObject a12;
   public GameObject a13;
   public GameObject a14;
   public GameObject a21;
   public GameObject a22;
   public GameObject a23;
   public GameObject a24;
   public GameObject a31;
   public GameObject a32;
   public GameObject a33;
   public GameObject a34;
   public GameObject a41;
   public GameObject a42;
   public GameObject a43;
   public GameObject a44;
   /// <summary>
   /// Sixteen pieces, b11 to b44, feeding ok24 to ok39 in the same order; b11 gives ok24 and b44
   /// gives ok39.
   /// </summary>
   public GameObject b11;
   public GameObject b12;
   public GameObject b13;
   public GameObject b14;
   public GameObject b21;
   public GameObject b22;
   public GameObject b23;
   public GameObject b24;
   public GameObject b31;
   public GameObject b32;
   public GameObject b33;
   public GameObject b34;
   public GameObject b41;
   public GameObject b42;
   public GameObject b43;
   public GameObject b44;




   
   

    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
       // Clamps life before anything else reads it this frame. A launch can take it from 1 to 0
       // and a win can take it from 15 to 16; for example, 16 is set back to 15 here and txtFull
       // is shown.
       if(life<=0)
       {
          life=0;
          // Because this branch and the one below run every frame, glove always matches the
          // clamped value of the current frame rather than the last change.
          glove.SetActive(true);
       }
       else
       {
          glove.SetActive(false);
       }

       // Upper cap: any value from 15 up is stored as exactly 15, so later arithmetic in this
       // frame starts from at most 15.
       if(life>=15)
       {
          life=15;
          txtFull.SetActive(true);
       }
       else
       {
          txtFull.SetActive(false);
       }
       
       // The label shows the life field of playerPrefab's saveData, not this class's life, so the
       // number on screen is whatever that component holds at this moment.
       txtLife.GetComponent<Text>().text=playerPrefab.GetComponent<saveData>().life.ToString();


       // Each block from here turns one piece's position into one flag. Only the value 1 counts as
       // correct; any other value makes the flag false. A flag can therefore turn false again if
       // the piece is rotated away before every flag is true in the same frame.
       if(panelRota.GetComponent<rotationPanel>().position==1)
       {
          ok1=true;
       }
       else
       {
          ok1=false;
       }

       //ROUE

       if(GRoueHaut.GetComponent<rotation>().position==1)
       {
          // Upper wheel; its flag goes into the solve test like every other one.
          ok2=true;
       }
       else
       {
          ok2=false;
       }

       // Lower wheel, checked independently of the upper one; both must read 1 in the same frame.
       if(GRoueBas.GetComponent<rotation>().position==1)
       {
          ok3=true;
       }
       else
       {
          ok3=false;
       }

       //A

       if(A1.GetComponent<rotation>().position==1)
       {
          // First of the four A pieces, each with its own flag.
          ok4=true;
       }
       else
       {
          ok4=false;
       }

       if(A2.GetComponent<rotation>().position==1)
       {
          ok5=true;
       }
       else
       {
          ok5=false;
       }

       if(A3.GetComponent<rotation>().position==1)
       {
          ok6=true;
       }
       else
       {
          ok6=false;
       }
       
       if(A4.GetComponent<rotation>().position==1)
       {
          ok7=true;
       }
       else
       {
          ok7=false;
       }

       //B
       if(B1.GetComponent<rotation>().position==1)
       {
          // B1 writes ok40 rather than the next free low number, which keeps ok8 onward for the a
          // pieces.
          ok40=true;
       }
       else
       {
          ok40=false;
       }

       if(B2.GetComponent<rotation>().position==1)
       {
          ok41=true;
       }
       else
       {
          ok41=false;
       }
       
       if(B3.GetComponent<rotation>().position==1)
       {
          ok42=true;
       }
       else
       {
          ok42=false;
       }

       if(B4.GetComponent<rotation>().position==1)
       {
          ok43=true;
       }
       else
       {
          ok43=false;
       }

       //a1
       if(a11.GetComponent<rotation>().position==1)
       {
          // a11 begins the run that fills ok8 to ok23 in steps of one per piece.
          ok8=true;
       }
       else
       {
         ok8=false;
       }

       if(a12.GetComponent<rotation>().position==1)
       {
         ok9=true;
       }
       else
       {
         ok9=false;
       }

       if(a13.GetComponent<rotation>().position==1)
       {
         ok10=true;
       }
       else
       {
         ok10=false;
       }

       if(a14.GetComponent<rotation>().position==1)
       {
         ok11=true;
       }
       else
       {
         ok11=false;
       }
       //a2
      if(a21.GetComponent<rotation>().position==1)
      {
         // a21 continues the run at ok12, four flags after a11's ok8.
         ok12=true;
      }
      else
      {
         ok12=false;
      }

      if(a22.GetComponent<rotation>().position==1)
      {
         ok13=true;
      }
      else
      {
         ok13=false;
      }
      
      if(a23.GetComponent<rotation>().position==1)
      {
         ok14=true;
      }
      else
      {
         ok14=false;
      }

      if(a24.GetComponent<rotation>().position==1)
      {
         ok15=true;
      }
      else
      {
         ok15=false;
      }
      //a3
      if(a31.GetComponent<rotation>().position==1)
      {
         // a31 maps to ok16.
         ok16=true;
      }
      else
      {
         ok16=false;
      }

      if(a32.GetComponent<rotation>().position==1)
      {
         ok17=true;
      }
      else
      {
         ok17=false;
      }

      if(a33.GetComponent<rotation>().position==1)
      {
         ok18=true;
      }
      else
      {
         ok18=false;
      }

      if(a34.GetComponent<rotation>().position==1)
      {
         ok19=true;
      }
      else
      {
         ok19=false;
      }
      //a4
      if(a41.GetComponent<rotation>().position==1)
      {
         // a41 maps to ok20; a44 closes the run at ok23.
         ok20=true;
      }
      else
      {
         ok20=false;
      }

      if(a42.GetComponent<rotation>().position==1)
      {
         ok21=true;
      }
      else
      {
         ok21=false;
      }

      if(a43.GetComponent<rotation>().position==1)
      {
         ok22=true;
      }
      else
      {
         ok22=false;
      }

      if(a44.GetComponent<rotation>().position==1)
      {
         ok23=true;
      }
      else
      {
         ok23=false;
      }
      //b1


      if(b11.GetComponent<rotation>().position==1)
      {
         // b11 starts the b run at ok24, directly after a44's ok23.
         ok24=true;
      }
      else
      {
         ok24=false;
      }

      if(b12.GetComponent<rotation>().position==1)
      {
         ok25=true;
      }
      else
      {
         ok25=false;
      }

      if(b13.GetComponent<rotation>().position==1)
      {
         ok26=true;
      }
      else
      {
         ok26=false;
      }

      if(b14.GetComponent<rotation>().position==1)
      {
         ok27=true;
      }
      else
      {
         ok27=false;
      }

      //b2

      if(b21.GetComponent<rotation>().position==1)
      {
         // b21 maps to ok28.
         ok28=true;
      }
      else
      {
         ok28=false;
      }

      if(b22.GetComponent<rotation>().position==1)
      {
         ok29=true;
      }
      else
      {
         ok29=false;
      }

      if(b23.GetComponent<rotation>().position==1)
      {
         ok30=true;
      }
      else
      {
         ok30=false;
      }


      if(b24.GetComponent<rotation>().position==1)
      {
         ok31=true;
      }
      else
      {
         ok31=false;
      }
      //b3


      if(b31.GetComponent<rotation>().position==1)
      {
         // b31 maps to ok32.
         ok32=true;
      }
      else
      {
         ok32=false;
      }

      if(b32.GetComponent<rotation>().position==1)
      {
         ok33=true;
      }
      else
      {
         ok33=false;
      }

      if(b33.GetComponent<rotation>().position==1)
      {
         ok34=true;
      }
      else
      {
         ok34=false;
      }

      if(b34.GetComponent<rotation>().position==1)
      {
         ok35=true;
      }
      else
      {
         ok35=false;
      }
      //b4


      if(b41.GetComponent<rotation>().position==1)
      {
         // b41 maps to ok36; b44 closes the run at ok39, leaving ok40 to ok43 for B1 to B4.
         ok36=true;
      }
      else
      {
         ok36=false;
      }

      if(b42.GetComponent<rotation>().position==1)
      {
         ok37=true;
      }
      else
      {
         ok37=false;
      }

      if(b43.GetComponent<rotation>().position==1)
      {
         ok38=true;
      }
      else
      {
         ok38=false;
      }

      if(b44.GetComponent<rotation>().position==1)
      {
         ok39=true;
      }
      else
      {
         ok39=false;
      }


        // Solve test: every flag from ok1 to ok43 must be true in this frame, and okInter2 must
        // still be set. For example, with 42 pieces at position 1 and b44 at 2, ok39 is false and
        // nothing happens; in the frame b44 reaches 1, the test passes.
        if(ok1 && ok2 && ok3
        && ok3 && ok4 && ok5 && ok6 && ok7 && ok8 && ok9 && ok10 && ok11 && ok12 && ok13 && ok14 && ok15 && ok16 && ok17 && ok18 && ok19
        && ok18 && ok19 
        && ok20 && ok21 && ok22 && ok23 && ok24 && ok25 && ok26 && ok27 && ok28 && ok29 && ok30 && ok31 && ok32 && ok33 && ok34 && ok35
        && ok36 && ok37 && ok38 && ok39 && ok40 && ok41 && ok42 && ok43
        && okInter2)
        {
            // okInter2 is cleared first, so this branch cannot run again. Turning a piece away
            // afterwards leaves okTotal true, because only this branch writes okTotal.
            okInter2 = false;
            okTotal = true; 
       }

       // Runs in the same frame that okTotal is set just above, because both blocks sit in one
       // Update and the latch is checked right after it is written.
       if(okTotal && okInter)
       {
            // Cleared before the reward so the block below runs only once, even though okTotal
            // stays true in later frames.
            okInter = false;

            // Second guard. Together with okInter, it limits a solve to one extra life and one win
            // sound per instance of this component.
            if(songGagneActif)
            {
               // A launch costs one life and a solve gives it back, so a solved photo leaves life
               // where it was before launch: 10 becomes 9 at launch and 10 again here. A value of
               // 15 becomes 16 here and is clamped back to 15 next frame.
               life+=1;
               // Called right after the increment, so saveData is told about the new value in the
               // same frame it changes.
               playerPrefab.GetComponent<saveData>().saveLifeSystem();
               songGagneActif = false;
               // Played once per solve, inside both one-shot guards.
               soundSystem.GetComponent<sound>().win();
            }
       }


       // The per-photo blocks run every frame while okTotal stays true, so fini is set to 1 and
       // panelGagne activated again on each frame. Only photos whose photoActif is true are
       // touched; a photo left inactive keeps its fini unchanged.
       if(photo01.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          // fini receives the value 1 on a solve; this class never writes any other value to it.
          photo01.GetComponent<casseTeteOk>().fini = 1;
          // Activating an already-active object has no further effect, so repeating this every
          // frame keeps the panel shown.
          panelGagne.SetActive(true);
       }

       if(photo02.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo02.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo03.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo03.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo04.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo04.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo05.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo05.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo06.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo06.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo07.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo07.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo08.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo08.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo09.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo09.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo10.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo10.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // photo11 is marked only if lancePhoto11 had set its photoActif; the other photos are not
       // marked by the same solve.
       if(photo11.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo11.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo12.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo12.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo13.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo13.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo14.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo14.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo15.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo15.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo16.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo16.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo17.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo17.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo18.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo18.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo19.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo19.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo20.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo20.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // Same pattern for photo21, which lancePhoto21 opens as level 04, photo 03.
       if(photo21.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo21.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo22.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo22.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo23.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo23.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo24.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo24.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo25.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo25.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo26.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo26.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo27.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo27.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo28.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo28.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo29.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo29.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo30.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo30.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // photo31 is the first photo of level 06; like every block here, it requires both its own
       // photoActif and the shared okTotal.
       if(photo31.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo31.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo32.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo32.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo33.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo33.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo34.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo34.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo35.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo35.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo36.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo36.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo37.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo37.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo38.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo38.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo39.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo39.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo40.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo40.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // photo41 gets the same test; the order of these blocks does not matter, because each one
       // writes only its own fini.
       if(photo41.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo41.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo42.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo42.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo43.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo43.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo44.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo44.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo45.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo45.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo46.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo46.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo47.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo47.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo48.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo48.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo49.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo49.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo50.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo50.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // photo51 is handled identically; panelGagne is a single shared panel, whichever photo was
       // solved.
       if(photo51.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo51.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo52.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo52.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo53.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo53.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo54.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo54.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo55.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo55.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo56.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo56.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo57.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo57.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo58.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo58.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       if(photo59.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo59.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

       // Last of the 60 blocks; after it, Update ends and the whole pass repeats next frame.
       if(photo60.GetComponent<casseTeteOk>().photoActif == true && okTotal == true)
       {
          photo60.GetComponent<casseTeteOk>().fini = 1;
          panelGagne.SetActive(true);
       }

    }


    /// <summary>
    /// Saves through plaerPref's saveData, plays the tic2 sound, then starts the coroutine that
    /// reloads rotaPhoto after one second. No method here resets okTotal, okInter, okInter2 or
    /// songGagneActif, so a fresh instance created by the reload is what starts them from their
    /// initial values again.
    /// </summary>
    public void relance()
    {
       plaerPref.GetComponent<saveData>().saveDonnee();
       soundSystem.GetComponent<sound>().tic2();
       // The coroutine belongs to this MonoBehaviour; if its GameObject is deactivated or
       // destroyed before the second elapses, Unity stops the coroutine and the scene is not
       // reloaded.
       StartCoroutine(relanceLevel());
    }

    /// <summary>
    /// Swaps the play panel for the option panel and plays the click sound; the level panels are
    /// left as they are.
    /// </summary>
    public void activePanelOption()
    {
       panelOption.SetActive(true);
       panelPlay.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    

    }

     /// <summary>
     /// Returns to the play panel, hiding options and level 01. Other level panels are not touched,
     /// so a level panel other than 01 that is still open stays visible.
     /// </summary>
     public void activePanelMenu()
    {
       panelOption.SetActive(false);
       panelPlay.SetActive(true);
       panelLevel01.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

    /// <summary>
    /// Each activePanelLevel method first writes a departChrono value on canvasPuzzle's minuteur,
    /// then shows its own panel and hides its neighbours. The values fall from 500 at level 01 to
    /// 80 at level 10.
    /// </summary>
    public void activePanelLevel01()
    {
       // Written before any photo is launched, so the value in place when a lancePhoto method runs
       // is the one from the last level panel opened.
       canvasPuzzle.GetComponent<minuteur>().departChrono = 500;
       panelPlay.SetActive(false);
       panelLevel01.SetActive(true);
       panelLevel02.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();

    }

    /// <summary>
    /// From level 01 or level 03, this hides both neighbours and shows level 02, with departChrono
    /// 400.
    /// </summary>
    public void activePanelLevel02()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 400;
       panelLevel01.SetActive(false);
       panelLevel02.SetActive(true);
       panelLevel03.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

     /// <summary>
     /// Hides levels 02 and 04 before showing 03; the order of the SetActive calls does not change
     /// the result, since they act on different panels.
     /// </summary>
     public void activePanelLevel03()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 350;
       panelLevel04.SetActive(false);
       panelLevel02.SetActive(false);
       panelLevel03.SetActive(true);
       soundSystem.GetComponent<sound>().tic2();
    }

     /// <summary>
     /// Level 04: departChrono 300, with neighbours 03 and 05 hidden.
     /// </summary>
     public void activePanelLevel04()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 300;
       panelLevel05.SetActive(false);
       panelLevel03.SetActive(false);
       panelLevel04.SetActive(true);
       soundSystem.GetComponent<sound>().tic2();
    }

    /// <summary>
    /// Example: called from level 04, it hides 04 and 06, shows 05 and sets departChrono to 260.
    /// </summary>
    public void activePanelLevel05()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 260;
       panelLevel04.SetActive(false);
       panelLevel05.SetActive(true);
       panelLevel06.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();

    }

    /// <summary>
    /// Level 06 takes departChrono 220.
    /// </summary>
    public void activePanelLevel06()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 220;
       panelLevel05.SetActive(false);
       panelLevel06.SetActive(true);
       panelLevel07.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

     /// <summary>
     /// Level 07 takes departChrono 200.
     /// </summary>
     public void activePanelLevel07()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 200;
       panelLevel06.SetActive(false);
       panelLevel07.SetActive(true);
       panelLevel08.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

     /// <summary>
     /// Level 08 takes departChrono 150.
     /// </summary>
     public void activePanelLevel08()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 150;
       panelLevel07.SetActive(false);
       panelLevel08.SetActive(true);
       panelLevel09.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

     /// <summary>
     /// Level 09 takes departChrono 120 and hides levels 08 and 10.
     /// </summary>
     public void activePanelLevel09()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 120;
       panelLevel08.SetActive(false);
       panelLevel09.SetActive(true);
       panelLevel10.SetActive(false);
       soundSystem.GetComponent<sound>().tic2();
    }

    /// <summary>
    /// Last level: departChrono 80. Only level 09 is hidden, since there is no panel after 10.
    /// </summary>
    public void activePanelLevel10()
    {
       canvasPuzzle.GetComponent<minuteur>().departChrono = 80;
       panelLevel09.SetActive(false);
       panelLevel10.SetActive(true);
       soundSystem.GetComponent<sound>().tic2();
    }

    /// <summary>
    /// Hides the play panel and all ten level panels so that only the puzzle remains. panelOption
    /// and the photo objects are not changed here.
    /// </summary>
    public void desactiveMenu()
    {
       panelPlay.SetActive(false);
       panelLevel01.SetActive(false);
       panelLevel02.SetActive(false);
       panelLevel03.SetActive(false);
       panelLevel04.SetActive(false);
       panelLevel05.SetActive(false);
       panelLevel06.SetActive(false);
       panelLevel07.SetActive(false);
       panelLevel08.SetActive(false);
       panelLevel09.SetActive(false);
       panelLevel10.SetActive(false);
    }

    /// <summary>
    /// Every lancePhoto method follows the same sequence. It does nothing at all when life is below
    /// 1. Otherwise it shows canvasPuzzle, hides the menus, shows its photo and sets photoActif so
    /// that Update's solve check marks this photo. It then plays letsGo, spends one life, saves,
    /// and writes the level label.
    /// </summary>
    public void lancePhoto01()
    {
       // With life 0 the call is silent: no sound, no panel change and no life change. The glove
       // object shown by Update is the only sign of this state.
       if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo01.SetActive(true);
          // photoActif is what links this launch to the solve: Update marks fini only on photos
          // where it is true.
          photo01.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          // The life is spent at launch, not on failure; a solve later gives one back.
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          // The label encodes the photo number n as level (n-1)/6+1 and photo (n-1)%6+1, both
          // zero-padded. For n=1, that gives level 01, photo 01.
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 01";
       }
       
    }

    /// <summary>
    /// Photo 02: life 5 becomes 4 here, and the label reads level 01, photo 02.
    /// </summary>
    public void lancePhoto02()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo02.SetActive(true);
          photo02.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 02";
       }
       
    }

    public void lancePhoto03()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo03.SetActive(true);
          photo03.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 03";
       }
       
    }
    public void lancePhoto04()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo04.SetActive(true);
          photo04.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 04";
       }
       
    }
    /// <summary>
    /// Photo 05 is the fifth of level 01: (5-1)/6 = 0, so level 01, and (5-1)%6 = 4, so photo 05.
    /// </summary>
    public void lancePhoto05()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo05.SetActive(true);
          photo05.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 05";
       }
       
    }

     /// <summary>
     /// Photo 06 closes level 01; the next method starts level 02.
     /// </summary>
     public void lancePhoto06()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo06.SetActive(true);
          photo06.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 01  Photo : 06";
       }
       
    }

     /// <summary>
     /// Photo 07: (7-1)/6 = 1, giving level 02, and (7-1)%6 = 0, giving photo 01.
     /// </summary>
     public void lancePhoto07()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo07.SetActive(true);
          photo07.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 01";
       }
       
    }

     public void lancePhoto08()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo08.SetActive(true);
          photo08.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 02";
       }
       
    }

    public void lancePhoto09()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo09.SetActive(true);
          photo09.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 03";
       }
       
    }
    public void lancePhoto10()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo10.SetActive(true);
          photo10.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 04";
       }
       
    }

    /// <summary>
    /// Photo 11: (11-1)/6 = 1, giving level 02, and (11-1)%6 = 4, giving photo 05.
    /// </summary>
    public void lancePhoto11()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo11.SetActive(true);
          photo11.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 05";
       }
       
    }

    public void lancePhoto12()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo12.SetActive(true);
          photo12.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 02  Photo : 06";
       }
       
    }

     /// <summary>
     /// Photo 13 opens level 03 as photo 01.
     /// </summary>
     public void lancePhoto13()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo13.SetActive(true);
          photo13.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 01";
       }
       
    }
    public void lancePhoto14()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo14.SetActive(true);
          photo14.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 02";
       }
       
    }
     public void lancePhoto15()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo15.SetActive(true);
          photo15.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 03";
       }
       
    }

     /// <summary>
     /// Photo 16 is level 03, photo 04; like every other launch, it needs at least one life.
     /// </summary>
     public void lancePhoto16()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo16.SetActive(true);
          photo16.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 04";
       }
       
    }

     public void lancePhoto17()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo17.SetActive(true);
          photo17.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 05";
       }
       
    }

     public void lancePhoto18()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo18.SetActive(true);
          photo18.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 03  Photo : 06";
       }
       
    }


     /// <summary>
     /// Photo 19 opens level 04.
     /// </summary>
     public void lancePhoto19()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo19.SetActive(true);
          photo19.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 01";
       }
       
    }

     public void lancePhoto20()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo20.SetActive(true);
          photo20.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 02";
       }
       
    }

     public void lancePhoto21()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo21.SetActive(true);
          photo21.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 03";
       }
       
    }

    /// <summary>
    /// Photo 22: (22-1)/6 = 3, giving level 04, and (22-1)%6 = 3, giving photo 04.
    /// </summary>
    public void lancePhoto22()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo22.SetActive(true);
          photo22.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 04";
       }
       
    }
    public void lancePhoto23()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo23.SetActive(true);
          photo23.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 05";
       }
       
    }

    public void lancePhoto24()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo24.SetActive(true);
          photo24.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 04  Photo : 06";
       }
       
    }

    /// <summary>
    /// Photo 25 opens level 05.
    /// </summary>
    public void lancePhoto25()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo25.SetActive(true);
          photo25.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 01";
       }
       
    }

     public void lancePhoto26()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo26.SetActive(true);
          photo26.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 02";
       }
       
    }

     public void lancePhoto27()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo27.SetActive(true);
          photo27.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 03";
       }
       
    }

     public void lancePhoto28()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo28.SetActive(true);
          photo28.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 04";
       }
       
    }

    /// <summary>
    /// Photo 29 is level 05, photo 05.
    /// </summary>
    public void lancePhoto29()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo29.SetActive(true);
          photo29.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 05";
       }
       
    }

     public void lancePhoto30()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo30.SetActive(true);
          photo30.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 05  Photo : 06";
       }
       
    }


     /// <summary>
     /// Photo 31 opens level 06.
     /// </summary>
     public void lancePhoto31()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo31.SetActive(true);
          photo31.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 01";
       }
       
    }

     public void lancePhoto32()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo32.SetActive(true);
          photo32.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 02";
       }
       
    }

     public void lancePhoto33()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo33.SetActive(true);
          photo33.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 03";
       }
       
    }
    /// <summary>
    /// Photo 34 is level 06, photo 04.
    /// </summary>
    public void lancePhoto34()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo34.SetActive(true);
          photo34.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 04";
       }
       
    }
     public void lancePhoto35()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo35.SetActive(true);
          photo35.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 05";
       }
       
    }

     public void lancePhoto36()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo36.SetActive(true);
          photo36.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 06  Photo : 06";
       }
       
    }


     /// <summary>
     /// Photo 37 opens level 07.
     /// </summary>
     public void lancePhoto37()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo37.SetActive(true);
          photo37.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 01";
       }
       
    }

     /// <summary>
     /// Photo 38: (38-1)/6 = 6, giving level 07, and (38-1)%6 = 1, giving photo 02.
     /// </summary>
     public void lancePhoto38()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo38.SetActive(true);
          photo38.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 02";
       }
       
    }

     public void lancePhoto39()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo39.SetActive(true);
          photo39.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 03";
       }
       
    }
    public void lancePhoto40()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo40.SetActive(true);
          photo40.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 04";
       }
       
    }
     public void lancePhoto41()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo41.SetActive(true);
          photo41.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 05";
       }
       
    }

     public void lancePhoto42()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo42.SetActive(true);
          photo42.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 07  Photo : 06";
       }
       
    }


     /// <summary>
     /// Photo 43 opens level 08.
     /// </summary>
     public void lancePhoto43()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo43.SetActive(true);
          photo43.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 01";
       }
       
    }

     public void lancePhoto44()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo44.SetActive(true);
          photo44.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 02";
       }
       
    }

     public void lancePhoto45()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo45.SetActive(true);
          photo45.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 03";
       }
       
    }
    /// <summary>
    /// Photo 46 is level 08, photo 04.
    /// </summary>
    public void lancePhoto46()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo46.SetActive(true);
          photo46.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 04";
       }
       
    }
     public void lancePhoto47()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo47.SetActive(true);
          photo47.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 05";
       }
       
    }

     public void lancePhoto48()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo48.SetActive(true);
          photo48.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 08  Photo : 06";
       }
       
    }


     /// <summary>
     /// Photo 49 opens level 09.
     /// </summary>
     public void lancePhoto49()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo49.SetActive(true);
          photo49.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 01";
       }
       
    }

     public void lancePhoto50()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo50.SetActive(true);
          photo50.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 02";
       }
       
    }

     public void lancePhoto51()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo51.SetActive(true);
          photo51.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 03";
       }
       
    }
    /// <summary>
    /// Photo 52 is level 09, photo 04.
    /// </summary>
    public void lancePhoto52()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo52.SetActive(true);
          photo52.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 04";
       }
       
    }
     public void lancePhoto53()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo53.SetActive(true);
          photo53.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 05";
       }
       
    }
     public void lancePhoto54()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo54.SetActive(true);
          photo54.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 09  Photo : 06";
       }
       
    }

     /// <summary>
     /// Photo 55 opens level 10, the last level.
     /// </summary>
     public void lancePhoto55()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo55.SetActive(true);
          photo55.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 01";
       }
       
    }

     public void lancePhoto56()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo56.SetActive(true);
          photo56.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 02";
       }
       
    }

     public void lancePhoto57()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo57.SetActive(true);
          photo57.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 03";
       }
       
    }
    /// <summary>
    /// Photo 58 is level 10, photo 04.
    /// </summary>
    public void lancePhoto58()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo58.SetActive(true);
          photo58.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 04";
       }
       
    }
     public void lancePhoto59()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo59.SetActive(true);
          photo59.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 05";
       }
       
    }

     /// <summary>
     /// Photo 60 is the last one: (60-1)/6 = 9, giving level 10, and (60-1)%6 = 5, giving photo 06.
     /// </summary>
     public void lancePhoto60()
    {
        if(life>=1)
       {
          canvasPuzzle.SetActive(true);
          desactiveMenu();
          photo60.SetActive(true);
          photo60.GetComponent<casseTeteOk>().photoActif = true;
          soundSystem.GetComponent<sound>().letsGo();
          life-=1;
          // As in every launch, saveLifeSystem follows the decrement, so saveData is told about
          // the reduced count straight away.
          playerPrefab.GetComponent<saveData>().saveLifeSystem();
          canvasPuzzle.GetComponent<minuteur>().level = "Level : 10  Photo : 06";
       }
       
    }




    /// <summary>
    /// Started only by relance. The one-second pause uses WaitForSeconds, which counts scaled time,
    /// so with Time.timeScale at 0 the wait does not end and the reload never happens.
    /// </summary>
    private IEnumerator relanceLevel()
    {
        yield return new WaitForSeconds(1);
        // Loads the scene by name in single mode, replacing the scenes currently loaded. The name
        // must match a scene included in the build, or the load fails.
        SceneManager.LoadScene("rotaPhoto");
    }


    
}
