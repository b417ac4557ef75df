/*
 * Event data with a numeric id, a message and a progress value, used as the argument of
 * BackgroundWorker's ProgressInfoEnvent delegate.
 */
using System;

namespace lanneno.ComponentModel.BackgroundWorker
{
    public class BgwInfoEvent : EventArgs
    {
        public int infoID;
        public string infoMessage;
        public double infoProgress;

        public BgwInfoEvent()
        {
        }

        /// <summary>
        /// Without a message or progress, the defaults are an empty string and -1.
        /// </summary>
        public BgwInfoEvent(int infoID, string infoMessage = "", double infoProgress = -1)
        {
            this.infoID = infoID;
            this.infoMessage = infoMessage;
            this.infoProgress = infoProgress;
        }

        public override string ToString()
        {
            // The id is cast to BgwInfo and left-aligned in a 15-character column between the raw
            // id and the message.
            return $"Info-ID:{infoID}  {(BgwInfo)infoID,-15}  {infoMessage}";
        }
    }
}
