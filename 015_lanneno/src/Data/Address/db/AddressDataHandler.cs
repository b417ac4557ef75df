using System.Text;

namespace lanneno.Data.Address.db
{
    internal class AddressDataHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.Address.AddressDs>
    {
        /// <summary>
        /// The company number is appended into the query text as a long, so only digits and a sign
        /// can enter it.
        /// </summary>
        public lanneno.Data.Address.AddressDs LoadByFirmaId(long idFirma)
        {
            // Checked before building the query so the accessor is ready before GetDataTable runs.
            lanneno.SQL.SqlAccessor.isInitialized(true);
            lanneno.Data.Address.AddressDs dSet = new lanneno.Data.Address.AddressDs();
            var sql = new StringBuilder();
            sql.Append(YPBYQLpDxB9Sjq2linNu.awmlT2pDoVL0UcXfYXZb.UJ9pDefbVcF(1131728662 ^ -1250606720 ^ -166651326)).Append(idFirma).Append(YPBYQLpDxB9Sjq2linNu.awmlT2pDoVL0UcXfYXZb.UJ9pDefbVcF(624738970 >> 6 ^ 9762012));
            System.Data.DataTable table = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(sql.ToString());
            // The table is renamed before merging so its rows land in the matching table of the
            // data set.
            table.TableName = YPBYQLpDxB9Sjq2linNu.awmlT2pDoVL0UcXfYXZb.UJ9pDefbVcF(-534703817 ^ 1270689737 ^ -1416844372);
            MergeTable(dSet, table);
            return dSet;
        }

        public void FillLookupTables(lanneno.Data.Address.AddressDs dSet)
        {
            lanneno.SQL.SqlAccessor.isInitialized(true);
            System.Data.DataTable table = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(YPBYQLpDxB9Sjq2linNu.awmlT2pDoVL0UcXfYXZb.UJ9pDefbVcF(802047161 << 3 ^ 2120396962));
            table.TableName = YPBYQLpDxB9Sjq2linNu.awmlT2pDoVL0UcXfYXZb.UJ9pDefbVcF(-1865829090 << 5 ^ 421934710);
            MergeTable(dSet, table);
        }
    }
}
