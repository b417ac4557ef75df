using System;
using System.Data;
using lanneno.Data.Entities.Kontakt;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.User;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy helper of the delivery point dialogs: fills a combo box from a table, formats dates
    /// for log texts and writes a log entry to a firm's contact history.
    /// </summary>
    public class General
    {
        /// <summary>
        /// Returns the date text as it is written into a log text.
        /// </summary>
        public string LogDate(string datum)
        {
            return datum;
        }

        /// <summary>
        /// Writes a log entry as a contact (tblKontakt) of the given contact type to the firm:
        /// the text goes into Bemerkung, the subject into Strichwort.
        /// </summary>
        public void WriteLogEintrag(int kontaktart, string idFirma, string text, string info, string betreff)
        {
            DateTime jetzt = DateTime.Now;
            long userId = UserProviderService.Instance.GetUserId();
            SqlAccessor.Insert(new Kontakt
            {
                Kontaktart = kontaktart,
                IDFirma = idFirma.ToLongNullableAware(),
                Bemerkung = text,
                Info = info,
                Strichwort = betreff,
                Datum = jetzt,
                Erstelldatum = jetzt,
                GeaendertAm = jetzt,
                AngelegtVon = userId,
                BearbeitetVon = userId
            });
        }

        /// <summary>
        /// Fills the combo box with valueColumn/textColumn of the table (where and orderBy are
        /// left out when empty) and selects the entry whose value is selectedValue.
        /// </summary>
        public void FillCombobox(string selectedValue, string table, string valueColumn, string textColumn, string where, ref LannenoComboBox comboBox, string orderBy, string zusatz1, string zusatz2)
        {
            string sql = string.Format("SELECT {0}, {1} FROM {2}", valueColumn, textColumn, table);
            if (!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if (!string.IsNullOrEmpty(orderBy))
                sql += " ORDER BY " + orderBy;
            DataTable data = SqlAccessor.GetTable(sql);
            comboBox.DataSource = data;
            comboBox.ValueMember = data.Columns[0].ColumnName;
            comboBox.DisplayMember = data.Columns[1].ColumnName;
            comboBox.SelectedIndex = -1;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (Convert.ToString(data.Rows[i][0]) == selectedValue)
                {
                    comboBox.SelectedIndex = i;
                    break;
                }
            }
        }
    }
}
