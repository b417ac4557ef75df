/*
 * Holds one surcharge record: a price in cents valid over a date span, its kind, and the contract
 * version and term it belongs to, keyed by ASID. The properties are plain with no checks, so no
 * order between AufschlagVon and AufschlagBis, or between the two spans, is enforced here.
 */
using System;

namespace lanneno.Data.Views.FirstSale
{
    public class AufschlagView
    {
        private long aSID;

        private string vertragsversion;

        /// <summary>
        /// Decimal, so fractional cents such as 12.345 are kept exactly rather than rounded.
        /// </summary>
        private decimal preisCent;

        /// <summary>
        /// Non-nullable like the other dates, so an unset value reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        private DateTime aufschlagVon;

        private DateTime aufschlagBis;

        /// <summary>
        /// Kind of surcharge as free text; null until set.
        /// </summary>
        private string aufschlagArt;

        /// <summary>
        /// Contract term the surcharge belongs to, separate from the surcharge's own from/to span.
        /// </summary>
        private DateTime vertragsbeginn;

        private DateTime vertragsende;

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

        public string Vertragsversion
        {
            get
            {
                return this.vertragsversion;
            }

            set
            {
                this.vertragsversion = value;
            }
        }

        public decimal PreisCent
        {
            get
            {
                return this.preisCent;
            }

            set
            {
                this.preisCent = value;
            }
        }

        public DateTime AufschlagVon
        {
            get
            {
                return this.aufschlagVon;
            }

            set
            {
                this.aufschlagVon = value;
            }
        }

        public DateTime AufschlagBis
        {
            get
            {
                return this.aufschlagBis;
            }

            set
            {
                this.aufschlagBis = value;
            }
        }

        public string AufschlagArt
        {
            get
            {
                return this.aufschlagArt;
            }

            set
            {
                this.aufschlagArt = value;
            }
        }

        public DateTime Vertragsbeginn
        {
            get
            {
                return this.vertragsbeginn;
            }

            set
            {
                this.vertragsbeginn = value;
            }
        }

        public DateTime Vertragsende
        {
            get
            {
                return this.vertragsende;
            }

            set
            {
                this.vertragsende = value;
            }
        }
    }
}
