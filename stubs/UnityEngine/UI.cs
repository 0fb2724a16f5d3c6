// Stand-in for the Unity engine: the UI components that the scripts use, with no rendering.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Text : Behaviour
    {
        public string text;
    }

    public class Shadow : Behaviour
    {
    }

    public class Outline : Behaviour
    {
    }
}
