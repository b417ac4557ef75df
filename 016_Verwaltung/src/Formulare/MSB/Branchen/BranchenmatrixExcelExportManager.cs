using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Export;
using lanneno.Extensions;

namespace Verwaltung.Formulare.MSB.Branchen
{
    /// <summary>
    /// Writes the industry matrix shown in BranchenmatrixForm to the chosen Excel file: one row
    /// per SMBranche, one column per property, through the part's ExcelExportManager.
    /// </summary>
    internal class BranchenmatrixExcelExportManager
    {
        private readonly string fileName;

        public BranchenmatrixExcelExportManager(string fileName)
        {
            this.fileName = fileName;
        }

        public bool Export(List<SMBranche> branchen)
        {
            DataTable table = (branchen ?? new List<SMBranche>()).ToDataTable();
            table.TableName = "Branchenmatrix";
            return new ExcelExportManager(null).Export(table, fileName);
        }
    }
}
