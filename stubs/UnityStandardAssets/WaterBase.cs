// Stand-in for the Standard Assets' water component (not the real one): empty, only typeof uses it.
namespace UnityStandardAssets.Water
{
    public class WaterBase : UnityEngine.MonoBehaviour
    {
    }
}
