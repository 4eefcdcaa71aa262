// Stand-in for Unity's UI (UnityEngine.UI): the Text and Image fields that the game's scripts set.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text { get; set; } = "";
        public float lineSpacing { get; set; } = 1;
    }

    public class Image : Behaviour
    {
        public float fillAmount { get; set; } = 1;
    }
}
