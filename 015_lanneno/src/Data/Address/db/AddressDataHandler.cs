/*
 * Loads address rows into an AddressDs by running SQL through SqlAccessor and merging the returned
 * DataTable into the data set. Each method first calls SqlAccessor.isInitialized(true), then names
 * the table before passing it to MergeTable.
 */
using System.Text;

namespace lanneno.Data.Address.db
{
    internal class AddressDataHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.Address.AddressDs>
    {
        public lanneno.Data.Address.AddressDs LoadByFirmaId(long idFirma)
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            lanneno.Data.Address.AddressDs dSet = new lanneno.Data.Address.AddressDs();
            var sql = new StringBuilder();
            // The query is a prefix text, the idFirma value appended directly, and a suffix text;
            // since idFirma is a long, only digits and a possible minus sign enter the SQL.
            sql.Append(HiddenStrings.HiddenText.Get(1131728662 ^ -1250606720 ^ -166651326)).Append(idFirma).Append(HiddenStrings.HiddenText.Get(624738970 >> 6 ^ 9762012));
            System.Data.DataTable table = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(sql.ToString());
            table.TableName = HiddenStrings.HiddenText.Get(-534703817 ^ 1270689737 ^ -1416844372);
            MergeTable(dSet, table);
            return dSet;
        }

        public void FillLookupTables(lanneno.Data.Address.AddressDs dSet)
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            // Lookup rows go into the caller's data set rather than a new one.
            System.Data.DataTable table = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(HiddenStrings.HiddenText.Get(802047161 << 3 ^ 2120396962));
            table.TableName = HiddenStrings.HiddenText.Get(-1865829090 << 5 ^ 421934710);
            MergeTable(dSet, table);
        }
    }
}
