namespace Verwaltung
{
    /// <summary>
    /// A helper class; frmUser splits an IBAN with it, handing on to the
    /// twin Verwaltung.clsErzeugeIBAN.
    /// </summary>
    internal partial class IbanZerleger
    {
        /// <summary>
        /// clsErzeugeIBAN.IBAN_in_BLZ_KontoNr_umrechnen.
        /// </summary>
        internal void IBAN_in_BLZ_KontoNr_umrechnen(string strIBAN, ref string strBLZ, ref string strKontonummer)
            => new Verwaltung.clsErzeugeIBAN().IBAN_in_BLZ_KontoNr_umrechnen(strIBAN, ref strBLZ, ref strKontonummer);
    }
}
