/*
 * Declares converting a DataTable into Bankdaten, reading all records or one by bankleitzahl, and
 * saving a list.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Bankdaten
{
    using lanneno.Data.Entities.Bankdaten;
    using System.Data;

    public interface IBankdatenService
    {
        List<Bankdaten> ConvertDataTableToBankdaten(DataTable dataTable);

        List<Bankdaten> Get();

        Bankdaten? Get(int bankleitzahl);

        void SaveBankdaten(List<Bankdaten> bankdaten);
    }
}
