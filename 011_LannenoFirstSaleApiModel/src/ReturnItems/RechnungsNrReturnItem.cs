/*
 * Result of one RechnungsNr string and a list of error strings. The constructors chain, so Errors
 * first gets a new empty list, then RechnungsNr is set, and then any supplied list replaces the
 * empty one.
 */
using System.Collections.Generic;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class RechnungsNrReturnItem
    {
        public List<string> Errors { get; set; }
        public string RechnungsNr { get; set; }

        public RechnungsNrReturnItem()
        {
            Errors = new List<string>();
        }

        public RechnungsNrReturnItem(string rechnungsNr) : this()
        {
            RechnungsNr = rechnungsNr;
        }

        public RechnungsNrReturnItem(string rechnungsNr, List<string> errors) : this(rechnungsNr)
        {
            // A null errors argument throws ArgumentNullException, yet the Errors setter itself
            // accepts null.
            Errors = errors ?? throw new System.ArgumentNullException(nameof(errors));
        }
    }
}
