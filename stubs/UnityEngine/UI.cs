// Stand-in for UnityEngine.UI: texts, images, input fields and buttons keep what they are given.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
        public Color color { get; set; }
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }

    public class InputField : Component
    {
        public string text { get; set; } = "";
    }

    /// <summary>
    /// The host keeps which method each button is bound to.
    /// </summary>
    public class Button : Component
    {
    }
}
