/*
 * Event arguments that carry one KorrespondenzElement as Item; the parameterless constructor
 * leaves Item null until it is set.
 */
using lanneno.UI.Kontakte;
using System;

namespace lanneno.Kontakte
{
    public class KorrespondenzElementEventArgs : EventArgs
    {
        public KorrespondenzElement Item { get; set; }

        public KorrespondenzElementEventArgs()
        {
        }

        public KorrespondenzElementEventArgs(KorrespondenzElement item)
        {
            Item = item;
        }
    }
}
