// Stand-in for the Unity engine's UI components: each holds the one value that the scripts use.
namespace UnityEngine.UI
{
    public class Text : Behaviour { public string text = ""; }

    public class Image : Behaviour { }

    public class Button : Behaviour { public bool interactable = true; }

    public class Toggle : Behaviour { public bool isOn; }

    public class Slider : Behaviour { public float value; }
}
