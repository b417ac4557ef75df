using System;

namespace lanneno.User
{
    /// <summary>
    /// Carries the ID of the user whose form is to be shown.
    /// </summary>
    public class UserEventArgs : EventArgs
    {
        public UserEventArgs(long userID)
        {
            UserID = userID;
        }

        public long UserID { get; }
    }
}
