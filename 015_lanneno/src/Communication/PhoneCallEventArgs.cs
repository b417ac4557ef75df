/*
 * Event data for a phone call, holding its number and name as public fields; the constructor takes
 * the number first.
 */
using System;

namespace lanneno.Communication
{
    public class PhoneCallEventArgs : EventArgs
    {
        public string Name;
        public string PhoneNumber;

        public PhoneCallEventArgs(string phoneNumber, string name)
        {
            Name = string.Empty;
            PhoneNumber = string.Empty;
            PhoneNumber = phoneNumber;
            Name = name;
        }
    }
}
