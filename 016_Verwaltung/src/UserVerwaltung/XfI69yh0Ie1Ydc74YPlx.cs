namespace kkvtHbh0sdGp3TjZvMgg
{
    /// <summary>
    /// Obfuscated name of a helper class; frmUser splits an IBAN with it, handing on to the readable
    /// twin Verwaltung.clsErzeugeIBAN.
    /// </summary>
    internal partial class XfI69yh0Ie1Ydc74YPlx
    {
        /// <summary>
        /// clsErzeugeIBAN.IBAN_in_BLZ_KontoNr_umrechnen.
        /// </summary>
        internal void t3ih0oPeNhO(string strIBAN, ref string strBLZ, ref string strKontonummer)
            => new Verwaltung.clsErzeugeIBAN().IBAN_in_BLZ_KontoNr_umrechnen(strIBAN, ref strBLZ, ref strKontonummer);
    }
}
