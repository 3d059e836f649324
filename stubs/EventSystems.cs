// Stand-in for the Unity engine: only the types that src/Gvr/Internal/interfaces.cs names.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public class PointerEventData
    {
    }
}
