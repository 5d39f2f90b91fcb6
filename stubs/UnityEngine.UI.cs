// Stand-in for the Unity engine's UI.
namespace UnityEngine.UI;

public class Graphic : MonoBehaviour
{
    public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) =>
        GetComponent<CanvasRenderer>().SetAlpha(alpha);
}
