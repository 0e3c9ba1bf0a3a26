// Stand-in for Unity's UI (namespace UnityEngine.UI), which can't be had here: not Unity, only the members that
// the app's scripts and its start call. Nothing is drawn; each component keeps what the scripts set.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        public Sprite overrideSprite { get; set; }
    }

    public class RawImage : MonoBehaviour
    {
        public Texture texture { get; set; }
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; } = 14;
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class InputField : MonoBehaviour
    {
        public string text { get; set; } = "";
        public UnityEvent<string> onEndEdit { get; } = new UnityEvent<string>();
    }

    public class AspectRatioFitter : MonoBehaviour
    {
        public float aspectRatio { get; set; } = 1f;
    }
}
