namespace Verwaltung
{
    /// <summary>
    /// Customer card of a delivery point's customer number (frmGasAS builds one through
    /// KundenkarteFactory). What the card shows is in no file of the project: it keeps the values
    /// it was built with.
    /// </summary>
    public class Kundenkarte
    {
        private readonly string kundennummer;

        private readonly string plz;

        private readonly bool option;

        private readonly int kundentyp;

        public Kundenkarte(string kundennummer, string plz, bool option, int kundentyp)
        {
            this.kundennummer = kundennummer;
            this.plz = plz;
            this.option = option;
            this.kundentyp = kundentyp;
        }
    }

    /// <inheritdoc cref="Kundenkarte"/>
    public class KundenkarteFactory
    {
        /// <summary>
        /// The card for the customer number and postal code (which may be null) of the customer type.
        /// </summary>
        public Kundenkarte Create(string kundennummer, string plz, bool option, int kundentyp)
        {
            return new Kundenkarte(kundennummer, plz, option, kundentyp);
        }
    }
}
