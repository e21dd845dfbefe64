// One test a job of the game, each through the example's own scenes, frames and clicks.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All tests share the engine's static state and the prefs file, which is why parallel runs are
/// disabled; each test begins by loading a scene afresh.
/// </summary>
public class JobTests
{
    /// <summary>
    /// These are the number-game parts that the tests turn to position 1 before expecting the level
    /// to count as solved, including the d and e corners that gameManager's c1 to c8 point at.
    /// </summary>
    static readonly string[] numberGameChecked = { "panel", "grandeRoue1", "GrandeRoue2", "moyenneRoue1Haut", "moyenneRoue2Haut", "moyenneRoue1Bas", "moyenneRoue2Bas", "d11", "d14", "d41", "d44", "e11", "e14", "e41", "e44" };
    /// <summary>
    /// This lists all 43 clickable parts of the photo puzzle: panelRota, ten wheels, and the 32
    /// cells of grids a and b.
    /// </summary>
    static readonly string[] photoWheels = new[] { "panelRota", "GRoueHaut", "GRoueBas", "A1", "A2", "A3", "A4", "B1", "B2", "B3", "B4" }
        .Concat(from g in "ab" from i in "1234" from j in "1234" select $"{g}{i}{j}").ToArray();

    /// <summary>
    /// xUnit builds a new instance for each test, so each one starts with no saved values and no
    /// prefs file.
    /// </summary>
    public JobTests() => PlayerPrefs.DeleteAll();

    /// <summary>
    /// A missing object makes GetComponent throw here instead of returning null.
    /// </summary>
    static T Get<T>(string name) => GameObject.Find(name).GetComponent<T>();
    static string Text(string name) => Get<Text>(name).text;
    static bool Active(string name) => GameObject.Find(name).activeSelf;
    static AudioSource Effects => Get<AudioSource>("soundSystem");
    static object Param(string name, string parameter) => Get<Animator>(name).parameters[parameter];
    static gameManagerPhoto Manager => Get<gameManagerPhoto>("canvasMenu");
    static object Private(object script, string field) => script.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(script);
    /// <summary>
    /// Host.Click returns null whenever the method exists, even if it threw, so this checks that
    /// the call was made, not that it succeeded.
    /// </summary>
    static void Click(string name, string method) => Assert.Null(Host.Click(name, method));

    static void Load(string scene)
    {
        Host.Load(scene);
        // After the scene's first frame, twelve more frames (0.2 × 60) let Start, Update and short
        // coroutines run.
        Host.Wait(0.2f);
    }

    static void TurnToOne(params string[] wheels)
    {
        foreach (var wheel in wheels)
            for (int i = 0; i < 4 && (Get<rotation>(wheel)?.position ?? Get<rotationPanel>(wheel).position) != 1; i++)
                Click(wheel, "clicButton");
        Engine.Frame(Host.frame);
    }

    static string Output(Action action)
    {
        // Console.Out is restored in finally, so a failing action cannot leave later output
        // captured.
        var before = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { action(); }
        finally { Console.SetOut(before); }
        return output.ToString();
    }

    [Fact]
    public void WheelsTurnToTheNextPosition()
    {
        Load("rotaPhoto");
        var wheel = Get<rotation>("GRoueHaut");
        for (int i = 0; i < 4; i++)
        {
            // Positions run 1 to 4 and wrap: 4 % 4 + 1 = 1, and 2 % 4 + 1 = 3.
            int next = wheel.position % 4 + 1;
            // Clearing the clip first proves that this click is what set tic1.
            Effects.clip = null;
            Click("GRoueHaut", "clicButton");
            Assert.Equal(next, wheel.position);
            Assert.Equal(next, Param("GRoueHaut", "pos"));
            Assert.Equal("tic1", Effects.clip.name);
        }
        var panel = Get<rotationPanel>("panelRota");
        for (int i = 0; i < 2; i++)
        {
            // The panel has two positions, so 3 - position swaps 1 and 2, and pos1 is expected to
            // be true only on 1.
            int next = 3 - panel.position;
            Click("panelRota", "clicButton");
            Assert.Equal(next, panel.position);
            Assert.Equal(next == 1, Param("panelRota", "pos1"));
            Assert.Equal("tic2", Effects.clip.name);
        }
    }

    [Fact]
    public void NumberGameStartsWithGridsAnswersScoreAndCountdown()
    {
        Load("nombres");
        foreach (var grid in "ab")
            for (int cell = 0; cell < 16; cell++)
                Assert.InRange(int.Parse(Text($"{grid}{cell / 4 + 1}{cell % 4 + 1}")), 1, 98);
        var corners = new[] { "a11", "a14", "a41", "a44", "b11", "b14", "b41", "b44" };
        for (int i = 0; i < 8; i++)
            Assert.Equal(Text(corners[i]), Text("r" + (i + 1)));
        Assert.Equal("1", Text("scoreGo"));
        // The countdown is expected to read 89 just after loading and 87 two seconds later.
        Assert.Equal("89", Text("chronoGo"));
        Host.Wait(2);
        Assert.Equal("87", Text("chronoGo"));
    }

    [Fact]
    public void NumberGameLevelSolvedScoresOnceAndBuildsTheNext()
    {
        Load("nombres");
        Host.Wait(5);
        TurnToOne(numberGameChecked);
        // Solving raises the score from 1 to 2, and the copy on the black panel shows it too.
        Assert.Equal("2", Text("scoreGo"));
        Assert.Equal("2", Text("ScoreGoPanelNoir"));
        // The following waits trace the transition: the score stays 2, panelCacheNoir's pos1 turns
        // true by 1.1 s, the clock then reads 84 and 86 a second later, and pos1 is false again
        // after another second.
        Host.Wait(0.5f);
        Assert.Equal("2", Text("scoreGo"));
        Assert.Equal(false, Param("panelCacheNoir", "pos1"));
        Host.Wait(0.6f);
        Assert.Equal(true, Param("panelCacheNoir", "pos1"));
        Assert.Equal("84", Text("chronoGo"));
        Host.Wait(1);
        Assert.Equal("86", Text("chronoGo"));
        Host.Wait(1);
        Assert.Equal(false, Param("panelCacheNoir", "pos1"));
        Assert.Equal("2", Text("scoreGo"));

        // a level solved with under two seconds left is not lost during the transition
        Load("nombres");
        // The solve falls near the end of the 90-second game, and 2.5 s later the clock must have
        // moved on to 86 instead of ending the game.
        Host.Wait(88.5f);
        TurnToOne(numberGameChecked);
        Host.Wait(2.5f);
        Assert.False(Active("gameOverTxt"));
        Assert.Equal("86", Text("chronoGo"));
    }

    [Fact]
    public void NumberGameOverSavesRecordsAndShowsThemInTheMenu()
    {
        PlayerPrefs.SetInt("bestScore", 5);
        PlayerPrefs.SetInt("bestTime", 40);
        Load("nombres");
        // The whole 90 s run out at score 1; the saved record of 5 is better, so it stays while
        // the last score 1 and last time 90 are written.
        Host.Wait(90);
        Assert.True(Active("gameOverTxt"));
        Assert.Equal(new[] { 5, 40, 1, 90 }, new[] { "bestScore", "bestTime", "lastScore", "lastTime" }.Select(k => PlayerPrefs.GetInt(k)));
        // Five more seconds must bring up the menu scene, since only that scene has these four
        // labels.
        Host.Wait(5);
        Assert.Equal(new[] { "5", "40", "1", "90" }, new[] { "TxtBestScore", "txtBestTime", "txtLastScore", "TxtLastTime" }.Select(Text));
    }

    [Theory]
    [InlineData(1, 0, 2, 1)] // a higher score replaces the record
    [InlineData(2, 0, 2, 0)] // an equal score in a longer time does not
    [InlineData(2, 5, 2, 1)] // an equal score in a time not longer does
    public void NumberGameRecordRule(int savedScore, int savedTime, int bestScore, int bestTime)
    {
        PlayerPrefs.SetInt("bestScore", savedScore);
        PlayerPrefs.SetInt("bestTime", savedTime);
        Load("nombres");
        // The solve comes about 1.5 s after loading and is expected to be recorded as time 1. The
        // rows check that a higher score wins, that an equal score loses to a shorter saved time
        // (0), and that an equal score wins over a longer saved time (5).
        Host.Wait(1.3f);
        TurnToOne(numberGameChecked);
        Host.Wait(0.1f);
        var game = Get<gameManager>("gameManager");
        Assert.Equal((bestScore, bestTime), ((int)Private(game, "bestScore"), (int)Private(game, "bestTime")));
    }

    [Fact]
    public void MenuOptionsOpenCloseAndResetTheRecords()
    {
        foreach (var key in new[] { "bestScore", "bestTime", "lastScore", "lastTime" })
            PlayerPrefs.SetInt(key, 7);
        Load("menu");
        Click("butonOption", "optionButon");
        Assert.True(Active("canvasOption"));
        Click("butonOption", "retourMenuButon");
        Assert.False(Active("canvasOption"));
        Click("butonOption", "optionButon");
        Click("butonOption", "resetButon");
        Assert.False(Active("canvasOption"));
        // The -1 default proves each key was written as 0 rather than deleted.
        Assert.All(new[] { "bestScore", "bestTime", "lastScore", "lastTime" }, k => Assert.Equal(0, PlayerPrefs.GetInt(k, -1)));
        Assert.All(new[] { "TxtBestScore", "txtBestTime", "txtLastScore", "TxtLastTime" }, t => Assert.Equal("0", Text(t)));
    }

    [Fact]
    public void PhotoMenuSwitchesPanelsAndSetsTheLevelTimer()
    {
        Load("rotaPhoto");
        // These are the expected departChrono values for levels 1 to 10.
        var starts = new[] { 500, 400, 350, 300, 260, 220, 200, 150, 120, 80 };
        for (int level = 1; level <= 10; level++)
        {
            // The neighbouring panels are switched on first so the test can see that opening a
            // level hides them; level 1 has only panelLevel02 as a neighbour, and level 10 only
            // panelLevel09.
            var neighbours = new[] { level - 1, level + 1 }.Where(l => l >= 1 && l <= 10).Select(l => $"panelLevel{l:00}").ToArray();
            foreach (var panel in neighbours)
                GameObject.Find(panel).SetActive(true);
            Effects.clip = null;
            Click("canvasMenu", $"activePanelLevel{level:00}");
            Assert.True(Active($"panelLevel{level:00}"));
            Assert.All(neighbours, panel => Assert.False(Active(panel)));
            Assert.Equal(starts[level - 1], Get<minuteur>("canvasPuzzle").departChrono);
            Assert.Equal("tic2", Effects.clip.name);
        }
        Effects.clip = null;
        Click("canvasMenu", "activePanelOption");
        Assert.True(Active("panelOption"));
        Assert.False(Active("panelPlay"));
        Assert.Equal("tic2", Effects.clip.name);
        Effects.clip = null;
        Click("canvasMenu", "activePanelMenu");
        Assert.False(Active("panelOption") || Active("panelLevel01"));
        Assert.True(Active("panelPlay"));
        Assert.Equal("tic2", Effects.clip.name);
    }

    [Fact]
    public void LaunchingAPhotoSpendsALifeAndLabelsIt()
    {
        Load("rotaPhoto");
        Click("canvasMenu", "activePanelLevel01");
        Click("canvasMenu", "lancePhoto02");
        Assert.True(Active("canvasPuzzle"));
        Assert.False(Active("panelPlay") || Active("panelLevel01"));
        Assert.True(Active("photo02") && Get<casseTeteOk>("photo02").photoActif);
        Assert.Equal("letsGo", Effects.clip.name);
        // Launching spends one life of the starting 10, and the count is saved at once.
        Assert.Equal(9, Manager.life);
        Assert.Equal(9, PlayerPrefs.GetInt("life"));
        Assert.Equal("Level : 01  Photo : 02", Get<minuteur>("canvasPuzzle").level);
        Click("canvasMenu", "lancePhoto60");
        // Photo 60 is the sixth photo of level 10, since (10 - 1) × 6 + 6 = 60.
        Assert.Equal("Level : 10  Photo : 06", Get<minuteur>("canvasPuzzle").level);

        // With no lives saved, a launch must change nothing: no puzzle canvas, no photo, and life
        // stays 0.
        PlayerPrefs.SetInt("life", 0);
        Load("rotaPhoto");
        Click("canvasMenu", "lancePhoto05");
        Assert.False(Active("canvasPuzzle") || Active("photo05"));
        Assert.Equal(0, Manager.life);
    }

    [Fact]
    public void PuzzleTimerCountsDownAndLosesOnce()
    {
        Load("rotaPhoto");
        Click("canvasMenu", "activePanelLevel10");
        Click("canvasMenu", "lancePhoto55");
        Host.Wait(3.5f);
        // Photo 55 is the first of level 10, whose timer starts at 80; after 3.5 s the display
        // reads 76 and txtTemps reads 3 sec.
        Assert.Equal("76", Text("txtChrono"));
        Assert.Equal("3 sec", Text("txtTemps"));
        Assert.Equal("Level : 10  Photo : 01", Text("txtLevel"));
        Assert.False(Active("canvasPerdu"));
        Host.Wait(77);
        Assert.True(Active("canvasPerdu"));
        Assert.Equal("loose", Effects.clip.name);
        // The clip is stopped by hand, so if it is playing half a second later, the loss must have
        // fired again.
        Effects.Stop();
        Host.Wait(0.5f);
        Assert.False(Effects.isPlaying);
    }

    [Fact]
    public void SolvingAPhotoWinsALifeOnce()
    {
        Load("rotaPhoto");
        Click("canvasMenu", "lancePhoto01");
        TurnToOne(photoWheels);
        Assert.True(Active("panelGagne"));
        Assert.Equal(1, Get<casseTeteOk>("photo01").fini);
        // Solving gives back the life the launch spent (10, then 9, then 10 again), and it still
        // reads 10 after more frames, so the reward is paid once.
        Assert.Equal(10, Manager.life);
        Assert.Equal(10, PlayerPrefs.GetInt("life"));
        Assert.Equal("win", Effects.clip.name);
        Effects.Stop();
        Host.Wait(0.5f);
        Assert.False(Effects.isPlaying);
        Assert.Equal(10, Manager.life);

        Click("pubSimple", "showAd");
        Click("pubSimple", "showAd");
        Host.Wait(0.1f);
        // Two rewarded ads add five lives each, yet the test expects 15, not 20, with txtFull
        // shown.
        Assert.Equal(15, Manager.life);
        Assert.True(Active("txtFull"));
        Assert.False(Active("glove"));

        PlayerPrefs.SetInt("life", 0);
        Load("rotaPhoto");
        // After a fresh load with no lives, the glove shows and txtFull stays hidden.
        Assert.True(Active("glove"));
        Assert.False(Active("txtFull"));
    }

    [Fact]
    public void ProgressIsKeptAcrossLaunchesAndOpensTheNextLevel()
    {
        for (int photo = 1; photo <= 6; photo++)
        {
            Load("rotaPhoto");
            Click("canvasMenu", "activePanelLevel01");
            // Each pass is a new load, so the enabled valide images, p - 1 of them before photo p,
            // must come from saved prefs.
            Assert.Equal(photo - 1, Enumerable.Range(1, 6).Count(p => Get<Image>($"valide{p:00}").enabled));
            Assert.False(Get<Button>("boutonLevel02").interactable);
            Assert.True(Get<Image>("verrou02").enabled && Get<Image>("cadena02").enabled);
            Click("canvasMenu", $"lancePhoto{photo:00}");
            TurnToOne(photoWheels);
            Click("canvasMenu", "relance");
            // After relance, the solved photo is expected to stay visible at 0.9 s and be hidden
            // by 1.1 s.
            Host.Wait(0.9f);
            Assert.True(Active($"photo{photo:00}"));
            Host.Wait(0.2f);
            Assert.False(Active($"photo{photo:00}"));
            Assert.Equal(1, Get<casseTeteOk>($"photo{photo:00}").fini);
        }
        Click("canvasMenu", "activePanelLevel01");
        Host.Wait(0.1f);
        // With all six photos of level 1 done, level 2's button unlocks and its padlock images
        // hide, while level 3 stays locked.
        Assert.True(Get<Button>("boutonLevel02").interactable);
        Assert.False(Get<Image>("verrou02").enabled || Get<Image>("cadena02").enabled);
        Assert.False(Get<Button>("boutonLevel03").interactable);

        Click("playerPref", "resetGame");
        Host.Wait(0.1f);
        Assert.All(Enumerable.Range(1, 6), p => Assert.Equal(0, Get<casseTeteOk>($"photo{p:00}").fini));
        // The -1 default proves resetGame wrote 0 rather than deleting the key.
        Assert.Equal(0, PlayerPrefs.GetInt("photo01", -1));
        Assert.False(Get<Button>("boutonLevel02").interactable);
    }

    [Fact]
    public void SettingsAndLivesAreKeptAcrossLaunches()
    {
        Load("rotaPhoto");
        Assert.Equal("10", Text("txtLife"));
        Assert.Null(Host.Set("mus", "true"));
        Assert.Null(Host.Set("sliderMusic", "0.3"));
        Assert.Null(Host.Set("sliderEffects", "0.7"));
        Click("canvasMenu", "lancePhoto01");
        // The settings are changed as a tap would change them through Host.Set; after a launch and
        // relance they must still hold, and the life spent must show as 9.
        Click("canvasMenu", "relance");
        Host.Wait(1.1f);
        Assert.True(Get<Toggle>("mus").isOn);
        Assert.Equal(0.3f, Get<Slider>("sliderMusic").value);
        Assert.Equal(0.7f, Get<Slider>("sliderEffects").value);
        Assert.Equal("9", Text("txtLife"));
    }

    [Fact]
    public void RandomMusicPlaysOneClipAfterAnother()
    {
        Load("rotaPhoto");
        var music = Get<AudioSource>("musicAleatoire");
        Assert.False(music.isPlaying);
        Assert.Null(Host.Set("mus", "true"));
        Host.Wait(0.1f);
        Assert.True(music.isPlaying);
        // The music is still playing after the first clip's full length, so a next clip must have
        // started.
        Host.Wait(music.clip.length + 0.1f);
        Assert.True(music.isPlaying);
        Assert.Null(Host.Set("mus", "false"));
        Host.Wait(0.1f);
        Assert.False(music.isPlaying);
    }

    [Fact]
    public void LoadingSceneShowsItsScreenAndLoadsThePhotoPuzzle()
    {
        Host.Load("chargement");
        var screen = GameObject.Find("loadingScreen");
        Assert.True(screen.activeSelf);
        // Host.Load runs only one frame, so the screen still reads 0%. The stub's async load adds
        // 0.3 progress a frame and then switches scene, so twelve frames are enough.
        Assert.Equal("0%", Text("textProgress"));
        Host.Wait(0.2f);
        Assert.NotNull(GameObject.Find("canvasMenu"));
    }

    [Fact]
    public void RewardedAdGivesFiveLivesAndIsShown()
    {
        Load("rotaPhoto");
        // Output captures the line the stub ad writes during the click.
        var output = Output(() => Click("pubSimple", "showAd"));
        Assert.Equal(15, Manager.life);
        Assert.Contains("Advertisement: ad shown", output);
    }

    [Fact]
    public void BannerIsLoadedAtTheBottomWithTheTestDevicesAndDestroyedWithTheScene()
    {
        var output = Output(() => Load("rotaPhoto"));
        Assert.Contains("BannerView: ad loaded (unit YOUR_AD_UNIT_ID, size SmartBanner, position Bottom, test devices SIMULATOR, YOUR_TEST_DEVICE_ID)", output);
        // The banner's Destroy comes from OnDestroy, which Engine.Load calls on the started
        // scripts of the scene it replaces.
        Assert.Contains("BannerView: banner destroyed (unit YOUR_AD_UNIT_ID)", Output(() => Load("menu")));
    }

    [Fact]
    public void PhotoChooserShowsEachPhotoInTurn()
    {
        Load("rotaPhoto");
        var chooser = Get<choixPhoto>("choixPhoto");
        // The chooser starts on a photo from 1 to 6. Each click shows the current photo in the
        // animator and then moves on, wrapping from 6 to 1, so seven clicks go once around and one
        // step more.
        Assert.InRange(chooser.position, 1, 6);
        Assert.Equal(chooser.position, Param("choixPhoto", "photo"));
        for (int i = 0; i < 7; i++)
        {
            int shown = chooser.position;
            Click("choixPhoto", "clicButton");
            Assert.Equal(shown, Param("choixPhoto", "photo"));
            Assert.Equal(shown % 6 + 1, chooser.position);
        }
    }

    [Fact]
    public void TimedImagesHideThemselves()
    {
        // Host.Load is used instead of Load so the timings count from the first frame:
        // camSystemPref hides before 1.1 s, and imageIntro's image turns off between 1.1 and 2.1
        // s.
        Host.Load("rotaPhoto");
        Assert.True(Active("camSystemPref"));
        Assert.True(Get<Image>("imageIntro").enabled);
        Host.Wait(1.1f);
        Assert.False(Active("camSystemPref"));
        Assert.True(Get<Image>("imageIntro").enabled);
        Host.Wait(1);
        Assert.False(Get<Image>("imageIntro").enabled);
    }
}
