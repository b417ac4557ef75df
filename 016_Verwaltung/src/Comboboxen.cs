using System.Data;
using System.Linq;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Fills a combo box from a lookup table: ID column as value, text column as display, an
    /// entry for "no filter" first. Only rows whose Herkunft column names the calling form are
    /// taken; the Herkunft is compared here, so no value is written into the SQL.
    /// </summary>
    public class Comboboxen
    {
        public void PopulateComboBoxen(string herkunft, string idSpalte, string wertSpalte, string tabellenName,
            string herkunftSpalte, ref LannenoComboBox comboBox, string where, string leerWert, string leerText)
        {
            string sql = "SELECT " + idSpalte + ", " + wertSpalte + ", " + herkunftSpalte + " FROM " + tabellenName
                + (string.IsNullOrEmpty(where) ? "" : " WHERE " + where)
                + " ORDER BY " + wertSpalte;
            DataTable daten = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(sql);

            DataTable eintraege = new DataTable();
            eintraege.Columns.Add("ID", typeof(string));
            eintraege.Columns.Add("Wert", typeof(string));
            eintraege.Rows.Add(leerWert, leerText);
            foreach (DataRow row in daten.Rows.Cast<DataRow>()
                .Where(r => r[herkunftSpalte].ToString() == herkunft))
            {
                eintraege.Rows.Add(row[idSpalte].ToString(), row[wertSpalte].ToString());
            }

            comboBox.DisplayMember = "Wert";
            comboBox.ValueMember = "ID";
            comboBox.DataSource = eintraege;
        }
    }
}
