/*
 * Carries a progress snapshot to handlers: a range, a current value and a text. Because it derives
 * from CancelEventArgs, a handler can set Cancel to ask the raiser to stop.
 */
namespace lanneno.EventSystem.ProgressEvent
{
    using System;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;

    public class ProgressEventArgs : CancelEventArgs
    {
        public float CurrentValue;
        public string Description;

        public float MaxValue;

        public float MinValue;

        public ProgressEventArgs(float MinValue, float CurrentValue, float MaxValue, string Description)
        {
            this.MinValue       = MinValue;
            this.CurrentValue   = CurrentValue;
            this.MaxValue       = MaxValue;
            this.Description    = Description;
        }

        /// <summary>
        /// A zero range marks progress of unknown extent, so ToString gives e.g. "Loading(0/0)".
        /// </summary>
        public ProgressEventArgs(string Description)
        {
            MinValue = 0;
            CurrentValue = 0;
            MaxValue = 0;
            this.Description = Description;
        }

        override public String ToString()
        {
            StringBuilder SB = new StringBuilder();
            // Builds e.g. "Copy(3/10)" from Description, CurrentValue and MaxValue, leaving out
            // MinValue. Float formatting follows the current culture, so 2.5 may print as "2,5".
            SB.Append(Description).Append("(").Append(CurrentValue).Append("/").Append(MaxValue).Append(")");
            return SB.ToString();
        }
    }
}
