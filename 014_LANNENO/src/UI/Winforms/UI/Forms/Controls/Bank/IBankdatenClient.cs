/*
 * Contract for loading, saving and converting DataTable rows into Bankdaten records, and looking
 * one up by integer bank code.
 */
using lanneno.Data.Entities.Bankdaten;
using System.Collections.Generic;
using System.Data;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Bank
{
    public interface IBankdatenClient
    {
        List<Bankdaten> ConvertDataTableToBankdaten(DataTable dataTable);
        Bankdaten GetBank(int bankleitzahl);
        List<Bankdaten> GetBankdaten();
        void SaveBankdaten(List<Bankdaten> bankdaten);
    }
}
