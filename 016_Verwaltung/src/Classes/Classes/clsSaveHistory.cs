using System.Data;

namespace Verwaltung.Classes.Classes
{
    /// <summary>
    /// Older name for the history writer: hands on to Verwaltung.Classes.HistoryClient, and reads
    /// data through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class clsSaveHistory
    {
        public void WriteHistory(int iWorkID, string strFirma, string strChange, string formName, string strObjectID)
            => new HistoryClient().CreateEntry(iWorkID, strFirma, strChange, formName, strObjectID);

        public DataTable ReadData(string strSQL) => lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
    }
}
