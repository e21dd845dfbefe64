// The scenes, built in code as the engine would load them from its scene files. Objects are named
// after the script fields that point at them, and Wire sets each such field that is still empty.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each scene method only creates objects and sets the links the name rule cannot; Build calls Wire
/// after it, so every object already exists when Wire looks names up.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The flags include private instance fields so Set can reach them; Wire still skips private
    /// fields that lack SerializeField.
    /// </summary>
    const BindingFlags fields = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

    public static void Register()
    {
        // Engine.Load calls these builders after clearing the old objects, so every load makes
        // fresh objects and components.
        Engine.scenes["chargement"] = () => Build(Loading);
        Engine.scenes["menu"] = () => Build(Menu);
        Engine.scenes["nombres"] = () => Build(NumberGame);
        Engine.scenes["rotaPhoto"] = () => Build(RotaPhoto);
    }

    static void Build(Action scene)
    {
        // The scene runs first, so every object exists before Wire finds them by name.
        scene();
        Wire();
    }

    static void Loading()
    {
        Make("levelLoader", typeof(levelLoader));
        Make("loadingScreen", false);
        Make("slider", typeof(Slider));
        Make("textProgress", typeof(Text));
    }

    static void Menu()
    {
        Make("loadData", typeof(loadData));
        foreach (var name in new[] { "TxtBestScore", "txtBestTime", "txtLastScore", "TxtLastTime" })
            Make(name, typeof(Text));
        // The three option fields point at objects whose names differ from the field names
        // (txtTopScore is TxtBestScore), so they are set by hand, and Wire then skips them because
        // they are no longer null.
        var option = Make("butonOption", typeof(butonOption)).GetComponent<butonOption>();
        Make("canvasOption", false);
        option.txtTopScore = GameObject.Find("TxtBestScore");
        option.txtTopTime = GameObject.Find("txtBestTime");
        option.txtLastTime = GameObject.Find("TxtLastTime");
    }

    static void NumberGame()
    {
        var game = Make("gameManager", typeof(gameManager)).GetComponent<gameManager>();
        foreach (var grid in new[] { "d", "e" })
            Grid(grid, typeof(rotation), typeof(Animator));
        // These are ten wheels: the two large ones plus an upper and a lower middle wheel for each
        // of 1 to 4, such as moyenneRoue3Bas.
        foreach (var name in new[] { "grandeRoue1", "GrandeRoue2" }.Concat(Enumerable.Range(1, 4).SelectMany(i => new[] { $"moyenneRoue{i}Haut", $"moyenneRoue{i}Bas" })))
            Make(name, typeof(rotation), typeof(Animator));
        Make("panel", typeof(rotationPanel), typeof(Animator));
        foreach (var grid in new[] { "a", "b" })
            Grid(grid, typeof(Text));
        // This makes r1 to r8 plus four score and clock labels, all Text.
        foreach (var name in Enumerable.Range(1, 8).Select(i => "r" + i).Concat(new[] { "scoreGo", "chronoGo", "chronGoPanelNoir", "ScoreGoPanelNoir" }))
            Make(name, typeof(Text));
        Make("panelCacheNoir", typeof(Animator));
        Make("gameOverTxt", false);
        SoundSystem();
        SaveData("saveData", false);
        // The corner cells of grids d and e go to fields c1 to c8 in this order: c1 is d11, c2 is
        // d14, c3 is d41, c4 is d44, and c5 to c8 repeat that for e.
        var corners = new[] { "d11", "d14", "d41", "d44", "e11", "e14", "e41", "e44" };
        for (int i = 0; i < 8; i++)
            Set(game, "c" + (i + 1), GameObject.Find(corners[i]));
    }

    static void RotaPhoto()
    {
        // Here the save object is named playerPref and canvasMenu is made active, unlike in the
        // number game.
        SaveData("playerPref", true);
        var manager = GameObject.Find("canvasMenu").GetComponent<gameManagerPhoto>();
        // Both fields get the same object by hand, since neither field name matches playerPref.
        manager.plaerPref = manager.playerPrefab = GameObject.Find("playerPref");
        Make("canvasPuzzle", false, typeof(minuteur));
        foreach (var name in new[] { "txtChrono", "txtTemps", "txtLevel", "txtLife" })
            Make(name, typeof(Text));
        Make("canvasPerdu", false);
        SoundSystem();
        Make("panelRota", typeof(rotationPanel), typeof(Animator));
        foreach (var name in new[] { "GRoueHaut", "GRoueBas", "A1", "A2", "A3", "A4", "B1", "B2", "B3", "B4" })
            Make(name, typeof(rotation), typeof(Animator));
        foreach (var grid in new[] { "a", "b" })
            Grid(grid, typeof(rotation), typeof(Animator));
        Make("panelPlay");
        foreach (var name in new[] { "panelOption", "panelGagne", "txtFull", "glove" })
            Make(name, false);
        // Level L holds photos (L-1)*6+1 to L*6, so level 3's panel gets valide1 to valide6
        // pointing at valide13 to valide18.
        for (int level = 1; level <= 10; level++)
        {
            var panel = Make($"panelLevel{level:00}", false, typeof(panelFini));
            for (int i = 1; i <= 6; i++)
            {
                int photo = (level - 1) * 6 + i;
                var valide = Make($"valide{photo:00}", typeof(Image), typeof(afficheValide));
                // The photo objects were made by SaveData at the start of this scene, so the
                // lookup by number finds them.
                valide.GetComponent<afficheValide>().image = GameObject.Find($"photo{photo:00}");
                Set(panel.GetComponent<panelFini>(), "valide" + i, valide);
            }
            // Level 1 has no padlock; each later padlock watches the previous level's panel, such
            // as verrou04 watching panelLevel03.
            if (level == 1)
                continue;
            var padlock = Make($"verrou{level:00}", typeof(Image), typeof(afficheCadena)).GetComponent<afficheCadena>();
            padlock.panelPrec = GameObject.Find($"panelLevel{level - 1:00}");
            padlock.cadena = Make($"cadena{level:00}", typeof(Image));
            padlock.button = Make($"boutonLevel{level:00}", typeof(Button));
        }
        var music = Make("musicAleatoire", typeof(AudioSource), typeof(musicAleatoire)).GetComponent<musicAleatoire>();
        // The clips last 3, 5 and 4 seconds, and the stub AudioSource stops reporting isPlaying
        // once the clip's length has passed.
        music.clips = new[] { new AudioClip("musique1", 3), new AudioClip("musique2", 5), new AudioClip("musique3", 4) };
        // The mus toggle was made by SaveData earlier in this scene, so Find succeeds here.
        music.music = GameObject.Find("mus").GetComponent<Toggle>();
        Make("pubSimple", typeof(pubSimple));
        Make("bannerGoogleScript", typeof(bannerGoogleScript));
        Make("choixPhoto", typeof(Animator), typeof(choixPhoto));
        Make("camSystem", typeof(camSystem));
        Make("camSystemPref");
        Make("imageIntro", typeof(Image), typeof(desactivePhoto));
    }

    // The saveData object, with the canvas that holds gameManagerPhoto, the settings it saves and
    // the sixty photos (its photo001… are gameManagerPhoto's photo01…).
    static void SaveData(string name, bool menuActive)
    {
        var save = Make(name, typeof(saveData)).GetComponent<saveData>();
        Make("canvasMenu", menuActive, typeof(gameManagerPhoto));
        Make("mus", typeof(Toggle));
        Make("sliderMusic", typeof(Slider));
        Make("sliderEffects", typeof(Slider));
        // Field names carry three digits and object names two: i = 42 sets field photo042 to the
        // object photo42, which starts inactive with a casseTeteOk.
        for (int i = 1; i <= 60; i++)
            Set(save, $"photo0{i:00}", Make($"photo{i:00}", false, typeof(casseTeteOk)));
    }

    static void SoundSystem()
    {
        var effects = Make("soundSystem", typeof(AudioSource), typeof(sound)).GetComponent<sound>();
        foreach (var clip in new[] { "tic1", "tic2", "letsGo", "win", "loose" })
            Set(effects, "son" + char.ToUpper(clip[0]) + clip.Substring(1), new AudioClip(clip, 0.5f));
    }

    static void Grid(string prefix, params Type[] components)
    {
        // This makes sixteen objects named prefix, row and column, from a11 to a44; the corners
        // are 11, 14, 41 and 44.
        for (int row = 1; row <= 4; row++)
            for (int column = 1; column <= 4; column++)
                Make($"{prefix}{row}{column}", components);
    }

    /// <summary>
    /// Objects made without a flag start active.
    /// </summary>
    static GameObject Make(string name, params Type[] components) => Make(name, true, components);

    static GameObject Make(string name, bool active, params Type[] components)
    {
        // The GameObject constructor adds itself to Engine.objects, so nothing else has to
        // register it.
        var gameObject = new GameObject(name, active);
        foreach (var type in components)
            gameObject.AddComponent(type);
        return gameObject;
    }

    /// <summary>
    /// The field is matched by exact name, public or private; an unknown name leaves GetField null,
    /// and SetValue then throws a NullReferenceException.
    /// </summary>
    static void Set(object target, string field, object value) => target.GetType().GetField(field, fields).SetValue(target, value);

    // Points each empty object or component field of the scripts at the object of the same name.
    static void Wire()
    {
        // Only MonoBehaviour scripts are wired; engine components such as Text or Slider are never
        // filled.
        foreach (var script in Engine.objects.SelectMany(o => o.GetComponents()).OfType<MonoBehaviour>())
            foreach (var field in script.GetType().GetFields(fields))
            {
                // A field already set, by a scene method or an initializer, is kept, and a private
                // field is wired only when marked SerializeField.
                if (field.GetValue(script) != null || (!field.IsPublic && field.GetCustomAttribute<SerializeField>() == null))
                    continue;
                // Find returns the first object with that name, inactive ones included, and a
                // field with no object of its name stays null.
                var target = GameObject.Find(field.Name);
                if (target == null)
                    continue;
                // A GameObject field gets the object itself; a component field gets the first
                // component of that type or a subtype, or null if there is none; fields of any
                // other type are left alone.
                if (field.FieldType == typeof(GameObject))
                    field.SetValue(script, target);
                else if (typeof(Component).IsAssignableFrom(field.FieldType))
                    field.SetValue(script, target.GetComponents().FirstOrDefault(field.FieldType.IsInstanceOfType));
            }
    }
}
