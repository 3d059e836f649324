// Stand-in for the Unity engine: only the members that the scripts in src/ call.
namespace UnityEngine.UI
{
    public class Image
    {
        public Color color { get; set; } = Color.white;
    }
}
