/*
 * Pairs an ASID with a Zugeordnet flag for a contract document; VertragsDokumentEnvelope keeps a
 * list of these.
 */
namespace lanneno.Data.Views.VertragsDokumente
{
    public class VertragsDokumentAsZuordnung
    {
        private long aSID;

        private bool zugeordnet;

        public long ASID
        {
            get
            {
                return this.aSID;
            }

            set
            {
                this.aSID = value;
            }
        }

        public bool Zugeordnet
        {
            get
            {
                return this.zugeordnet;
            }

            set
            {
                this.zugeordnet = value;
            }
        }

        public VertragsDokumentAsZuordnung()
        {
        }

        /// <summary>
        /// Sets both values in one step; the parameterless constructor leaves ASID at 0 and
        /// Zugeordnet false.
        /// </summary>
        public VertragsDokumentAsZuordnung(long asID, bool zugeordnet)
            : this()
        {
            this.ASID = asID;
            this.Zugeordnet = zugeordnet;
        }
    }
}
