using IbanNet;
using IbanNet.Registry;

namespace Verwaltung
{
    /// <summary>
    /// Splits a German IBAN into bank code and account number (frmIBANRechner); parsing is IbanNet's.
    /// </summary>
    public class clsErzeugeIBAN
    {
        /// <summary>
        /// An IBAN that does not parse or is not German leaves both values as they were.
        /// </summary>
        public void IBAN_in_BLZ_KontoNr_umrechnen(string strIBAN, ref string strBLZ, ref string strKontonummer)
        {
            if (new IbanParser(IbanRegistry.Default).TryParse(strIBAN, out Iban iban) && iban.Country.TwoLetterISORegionName == "DE")
            {
                strBLZ = iban.BankIdentifier;
                strKontonummer = iban.Bban.Substring(iban.BankIdentifier.Length);
            }
        }
    }
}
