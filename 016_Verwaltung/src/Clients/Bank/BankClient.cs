using lanneno.Data.Entities.Bankdaten;
using lanneno.Data.Entities.Provision.Sonderkondition;
using System.Collections.Generic;
using System.Data;
using lanneno.Extensions;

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
