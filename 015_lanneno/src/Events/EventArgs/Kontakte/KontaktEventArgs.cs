/*
 * Event args carrying one long KontaktID, used for both KontaktGeloescht and KontaktGespeichert in
 * GlobalEvents.
 */
using System;

namespace lanneno.Events.EventArgs.Kontakte
{
    public class KontaktEventArgs : System.EventArgs
    {
        public long KontaktID { get; set; }

        public KontaktEventArgs(long kontaktID)
        {
            this.KontaktID = kontaktID;
        }
    }
}
