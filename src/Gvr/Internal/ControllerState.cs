namespace Gvr.Internal {
  // The state of a controller, copied into by IControllerProvider.ReadState.
  internal class ControllerState
  {
  }
}
