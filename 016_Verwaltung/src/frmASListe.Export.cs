/*
 * Supplies the SQL text for a product export and for export control, returning an empty string
 * when the current user lacks the export role, and disposes the form's components.
 */
using System;
using System.Windows.Forms;
using lanneno.Rollen;
using System.Data.SqlClient;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Classes.LannenoControls;
using Telerik.WinControls;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        private string GetExportStatement(enumProduct product)
        {
            string tablename;
            if (!_rollenManager.HatRolle(Rolle.AuftragsServiceExportieren, false)) return string.Empty;

            tablename = LannenoReference.GetASTableName(product);

            // The placeholders are filled in order: table name, product as its integer value, then
            // the current date converted by clsConvertor.SqlDateFromParts, passed twice.
            return string.Format(LannenoReference.ExportSQL, tablename, (int)product, clsConvertor.SqlDateFromParts(DateTime.Now), clsConvertor.SqlDateFromParts(DateTime.Now));
            
        }
        private string GetExportControlSQL() 
        {
            // Uses the same role check as GetExportStatement.
            if(!_rollenManager.HatRolle(Rolle.AuftragsServiceExportieren,false)) return string.Empty;
            return LannenoReference.ExportControlSQL;
        }

        protected override void Dispose(bool disposing)
        {
            // Guards against a null components container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
