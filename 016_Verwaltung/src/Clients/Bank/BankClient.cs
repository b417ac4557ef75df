using lanneno.Data.Entities.Bankdaten;
using lanneno.Data.Entities.Provision.Sonderkondition;
using System.Collections.Generic;
using System.Data;
using lanneno.Extensions;
using System.Linq;
using IbanNet;
using IbanNet.Builders;
using IbanNet.Registry;
using lanneno.Data.Validation.Bankdaten;
using lanneno.Data.Views.Bankdaten;

namespace Verwaltung.Clients.Bank
{
    /// <summary>
    /// Diese Klasse ist für das Laden der Bankdaten verantwortlich
    /// </summary>
    public class BankClient
    {
        #region Methoden

        /// <summary>
        /// Gibt zurück, welche Abnahmestellen von den Bankdaten etwas enthalten
        /// </summary>
        /// <param name="abnahmestellenIds"></param>
        /// <returns></returns>
        public List<long> BankdatenInAbnahmestellenVorhanden(IEnumerable<long> abnahmestellenIds)
        {
            // The IDs go out as one JSON array, and only those that hold bank data come back. An
            // empty input yields whatever the service returns for an empty array.
            return JsonConverter.DeserializeToObject<List<long>>(Program.apiClients.ModuleSystem.BankdatenInAbnahmestellenVorhanden(JsonConverter.SerializeToJson(abnahmestellenIds)));
        }

        #endregion

        public BankClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }

    /// <summary>
    /// Diese Klasse ist für die Abfrage der Bankdatenliste verantwortlich
    /// </summary>
    public class BankdatenClient : LANNENO.UI.Winforms.UI.Forms.Controls.Bank.IBankdatenClient
	{
		public List<Bankdaten> GetBankdaten()
		{
			return JsonConverter.DeserializeToObject<List<Bankdaten>>(Program.apiClients.ModuleSystem.GetBankdaten());
		}

		/// <summary>
		/// The bank sort code is passed as an int, so leading zeros cannot be kept.
		/// </summary>
		public Bankdaten GetBank(int bankleitzahl)
		{
			return JsonConverter.DeserializeToObject<Bankdaten>(Program.apiClients.ModuleSystem.GetBank(bankleitzahl));
		}

		/// <summary>
		/// Checks bank code and account number; the messages are BankController's (one per failed rule).
		/// </summary>
		public List<string> KontoValidierung(BankleitzahlKontonummerView view)
		{
			return new Verwaltung.Classes.BankController().KontoValidierung(view);
		}

		/// <summary>
		/// Builds the IBAN from country, bank code and account number with IbanNet and checks it with
		/// IbanResponseValidator; a value the builder refuses gives its message and no IBAN.
		/// </summary>
		public IbanResponse GetIBAN(BankleitzahlKontonummerView view)
		{
			IbanResponse antwort = new IbanResponse { ErrorMessages = new List<string>() };
			try
			{
				antwort.Iban = new IbanBuilder().WithCountry(view.Laenderkennzeichen, IbanRegistry.Default).WithBankIdentifier(view.Bankleitzahl.ToString()).WithBankAccountNumber(view.Kontonummer).Build();
			}
			catch (BankAccountBuilderException ex)
			{
				antwort.ErrorMessages = new List<string> { ex.Message };
				return antwort;
			}
			antwort.ErrorMessages = new IbanResponseValidator(new IbanValidator()).Validate(antwort).Errors.Select(e => e.ErrorMessage).ToList();
			return antwort;
		}

		public void SaveBankdaten(List<Bankdaten> bankdaten)
		{
			// A null list is rejected here, before any request is sent.
			bankdaten.Check4ArgumentNull(nameof(bankdaten));
			Program.apiClients.ModuleSystem.SaveBankdaten(JsonConverter.SerializeToJson(bankdaten));
		}

		public List<Bankdaten> ConvertDataTableToBankdaten(DataTable dataTable)
		{
			// A null table is rejected before any request. The DataTable is serialized to JSON and
			// converted by the service, not locally.
			dataTable.Check4ArgumentNull(nameof(dataTable));
			return JsonConverter.DeserializeToObject<List<Bankdaten>>(Program.apiClients.ModuleSystem.ConvertDataTableToBankdaten(JsonConverter.SerializeToJson(dataTable)));
		}

        /// <summary>
        /// Sets the client identifiers before any request is made.
        /// </summary>
        public BankdatenClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
