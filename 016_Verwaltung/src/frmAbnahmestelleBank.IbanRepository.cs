using lanneno.Data.Views.Bankdaten;
using Verwaltung;
using Verwaltung.Clients.Bank;

namespace lanneno.Data.Repositories.Bankdaten
{
	/// <summary>
	/// IBAN conversions used by frmAbnahmestelleBank: splitting an IBAN into bank code and
	/// account number (clsErzeugeIBAN) and building one from them (BankdatenClient.GetIBAN).
	/// </summary>
	public class IbanRepository
	{
		public void ExtractValues(string iban, ref string blz, ref string konto)
		{
			new clsErzeugeIBAN().IBAN_in_BLZ_KontoNr_umrechnen(iban, ref blz, ref konto);
		}

		public IbanResponse GetIBAN(BankleitzahlKontonummerView view)
		{
			return new BankdatenClient().GetIBAN(view);
		}
	}
}
