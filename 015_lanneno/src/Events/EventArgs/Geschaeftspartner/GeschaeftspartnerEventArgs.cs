/*
 * Event payload holding one LannenoGeschaeftspartner, which GlobalEvents uses for
 * GeschaeftspartnerAuswahlGeaendert. Unlike its siblings it does not derive from System.EventArgs.
 */
using lanneno.Data.Entities.Geschaeftspartner;

namespace lanneno.Events.EventArgs.Geschaeftspartner
{
    public class GeschaeftspartnerEventArgs
    {
        public LannenoGeschaeftspartner Geschaeftspartner { get; set; }

        public GeschaeftspartnerEventArgs(LannenoGeschaeftspartner geschaeftspartner)
        {
            this.Geschaeftspartner = geschaeftspartner;
        }
    }
}
