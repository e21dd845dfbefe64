// The host's commands: what the engine does with the player's taps, and a view of the objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every command method returns null when it worked and a message otherwise, and Run passes that
/// message straight back for the caller to print.
/// </summary>
public static class Host
{
    /// <summary>
    /// This is the length of one simulated frame in seconds, so one second of Wait is 60 frames.
    /// </summary>
    public const float frame = 1f / 60;

    /// <summary>
    /// The static constructor fills Engine.scenes before any member of Host is first used, so the
    /// scene check in Run already sees all four scenes.
    /// </summary>
    static Host() => Scenes.Register();

    // Runs one command line; returns the line to print, or null.
    public static string Run(string line)
    {
        // Removing empty entries lets extra spaces through, and a blank line gives no words, which
        // takes the empty case.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.Length > 0 ? words[0] : "")
        {
            case "click" when words.Length == 3: return Click(words[1], words[2]);
            case "set" when words.Length == 3: return Set(words[1], words[2]);
            case "show" when words.Length == 2: return Show(words[1]);
            // Seconds are parsed with the invariant culture, so 0.5 reads the same on any locale;
            // a number that does not parse falls to the unknown-command message.
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds):
                Wait(seconds);
                return null;
            case "load" when words.Length == 2:
                // The name is checked here because Engine.Load indexes the scene table directly
                // and would throw on an unknown name.
                if (!Engine.scenes.ContainsKey(words[1])) return "unknown scene: " + words[1];
                Load(words[1]);
                return null;
            case "": return null;
            default: return "unknown command: " + line;
        }
    }

    // Loads a scene and runs its first frame, as the engine shows it before the player can tap.
    public static void Load(string scene)
    {
        Engine.Load(scene);
        Engine.Frame(frame);
    }

    public static void Wait(float seconds)
    {
        // The frame count is seconds divided by the frame length, rounded: Wait(0.2f) runs 12
        // frames, Wait(0.01f) runs 1 (0.6 rounds up), and anything below about 0.0083 s runs none.
        for (int i = 0; i < Math.Round(seconds / frame); i++)
            Engine.Frame(frame);
    }

    // What a button's On Click does: calls the public method, without argument, on the object's
    // component that has it.
    public static string Click(string name, string method)
    {
        var target = GameObject.Find(name);
        if (target == null) return "unknown object: " + name;
        // Components are tried in the order they were added; only the first one with a matching
        // public parameterless instance method is called.
        foreach (var component in target.GetComponents())
        {
            var call = component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes);
            if (call == null) continue;
            // An exception inside the called method is written to standard error, but the click
            // still returns null as done.
            try { call.Invoke(component, null); }
            catch (TargetInvocationException e) { Console.Error.WriteLine(e.InnerException); }
            return null;
        }
        return $"unknown method: {name} has no {method}";
    }

    public static string Set(string name, string value)
    {
        var target = GameObject.Find(name);
        if (target == null) return "unknown object: " + name;
        // A Toggle is tried before a Slider, and a value that parses for neither (true/false for a
        // toggle, an invariant float for a slider) gives the cannot-set message.
        if (target.GetComponent<Toggle>() is Toggle toggle && bool.TryParse(value, out var on))
            toggle.isOn = on;
        else if (target.GetComponent<Slider>() is Slider slider && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
            slider.value = number;
        else
            return $"cannot set {name} to {value}";
        return null;
    }

    public static string Show(string name)
    {
        var target = GameObject.Find(name);
        if (target == null) return "unknown object: " + name;
        var parts = new List<string> { name + (target.activeSelf ? " active" : " inactive") };
        // Known engine components get a fixed summary; any other component lists its own public
        // primitive and string fields, and one with none adds an empty part that the final join
        // drops.
        foreach (var component in target.GetComponents())
            parts.Add(component switch
            {
                Text text => $"Text \"{text.text}\"",
                Image image => "Image enabled=" + image.enabled,
                Button button => "Button interactable=" + button.interactable,
                Toggle toggle => "Toggle isOn=" + toggle.isOn,
                Slider slider => "Slider value=" + Invariant(slider.value),
                Animator animator => "Animator " + string.Join(" ", animator.parameters.Select(p => $"{p.Key}={p.Value}")),
                AudioSource audio => $"AudioSource clip={audio.clip?.name} playing={audio.isPlaying}",
                _ => string.Join(" ", component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string))
                    .Select(f => $"{component.GetType().Name}.{f.Name}={Invariant(f.GetValue(component))}")),
            });
        return string.Join("; ", parts.Where(p => p != ""));
    }

    /// <summary>
    /// Invariant formatting writes 0.3 rather than 0,3, so the output does not depend on the
    /// machine's locale.
    /// </summary>
    static string Invariant(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);
}
