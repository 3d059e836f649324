using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Error is -1 in each of these enums so that zero and the positive values stay free for the normal
/// states.
/// </summary>
public enum GvrConnectionState : int { Error = -1, Disconnected = 0, Scanning = 1, Connecting = 2, Connected = 3, }
public enum GvrControllerApiStatus : int { Error = -1, Ok = 0, Unsupported = 1, NotAuthorized = 2, Unavailable = 3, ApiServiceObsolete = 4, ApiClientObsolete = 5, ApiMalfunction = 6, }
public enum GvrControllerBatteryLevel : int { Error = -1, Unknown = 0, CriticalLow = 1, Low = 2, Medium = 3, AlmostFull = 4, Full = 5, }
/// <summary>
/// Gaze callbacks: enter when the pointer lands on an object, exit when it leaves, trigger on a
/// click while over it.
/// </summary>
public interface IGvrGazeResponder
{
    void OnGazeEnter();
    void OnGazeExit();
    void OnGazeTrigger();
}

/// <summary>
/// Event-system handler for a hover event while the pointer stays over an object.
/// </summary>
public interface IGvrPointerHoverHandler : IEventSystemHandler {
  void OnGvrPointerHover(PointerEventData eventData);
}

namespace Gvr.Internal {
  using UnityEngine;

  // Contains base interface code for all controller providers.
  internal interface IControllerProvider
  {
    // Called when the application is paused.
    void OnPause();

    // Called when the application is resumed.
    void OnResume();

    // Copies the current state of the controller into the provided outState.
    void ReadState(ControllerState outState);
  }
}
