// Stand-in for Unity's UI Image: only its fill.
namespace UnityEngine.UI;

public class Image : Component
{
    public float fillAmount;
}
