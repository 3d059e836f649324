// Stand-in for the Unity engine: only the members that the scripts in src/ call, and AddListener
// so that a listener can see an event fire.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action listeners;

        public void AddListener(Action call) => listeners += call;

        public void Invoke() => listeners?.Invoke();
    }
}
