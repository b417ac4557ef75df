using System.Data;

namespace lanneno.Data.VerbrauchsprotokollCRM
{
    /// <summary>
    /// Typed data set of the CRM consumption log, written by hand: only the members the code uses.
    /// Its callers (XtraReportData/CrmTable) find their table by a hidden name, so no table is declared here.
    /// </summary>
    public partial class VerbrauchsprotokollCrmDs : DataSet
    {
        public VerbrauchsprotokollCrmDs()
        {
            this.DataSetName = "VerbrauchsprotokollCrmDs";
        }
    }
}
