using System;
using System.Collections.Generic;

namespace lanneno.Manager
{
    /// <summary>
    /// Holds the handlers a form subscribes for its window animation (frmLadeAs subscribes its
    /// OnLoad). Only the members the callers use: the constructor and Subscribe.
    /// </summary>
    public class AnimationManager
    {
        private readonly List<Action<EventArgs>> _subscribers = new List<Action<EventArgs>>();

        public void Subscribe(Action<EventArgs> handler)
        {
            if (handler != null && !_subscribers.Contains(handler))
            {
                _subscribers.Add(handler);
            }
        }
    }
}
