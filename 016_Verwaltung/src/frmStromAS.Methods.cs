using System.Data;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    // Helpers the pieces call and no piece declared, written from what the calls do with them.
    public partial class frmStromAS
    {
        /// <summary>
        /// Fills the combo box with the lookup table and selects the value. A table of that name
        /// in the given DataSet (the form's lookup data) is used as it is; otherwise the table is
        /// read as HistoryClient.FillComboBox does.
        /// </summary>
        private void SetComboValue(string value, string table, string displayMember, string valueMember, string filter, ref LannenoComboBox combo, string orderBy, DataSet lookupData, string reserve1, string reserve2)
        {
            if (lookupData != null && lookupData.Tables.Contains(table))
            {
                combo.DataSource = null;
                combo.DisplayMember = displayMember;
                combo.ValueMember = valueMember;
                combo.DataSource = lookupData.Tables[table];
                combo.SelectedValue = value;
                return;
            }

            new HistoryClient().FillComboBox(value, table, displayMember, valueMember, filter, ref combo, orderBy, reserve1, reserve2);
        }

        /// <summary>
        /// Selects the value in the drop-down list (BasisHandler.SetDropDownValue).
        /// </summary>
        private void SetDropDownValue(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
        {
            new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
        }

        /// <summary>
        /// Writes a value into a cell of the row last selected in the list.
        /// </summary>
        private void UpdateColumnValue(string columnName, object value)
        {
            if (lastSelectedRow != null)
            {
                lastSelectedRow.Cells[columnName].Value = value;
            }
        }

        /// <summary>
        /// True when a field differs from the stored row, or the payment terms were changed (the
        /// same test the list uses before it changes the row).
        /// </summary>
        private bool HasChanges()
        {
            return CheckChanges() != "" || vKFnoYuK4q.HasChanged;
        }

        /// <summary>
        /// Disables (true) or enables (false) the form's controls; single controls can be enabled
        /// again afterwards.
        /// </summary>
        private void LockControls(bool sperren)
        {
            foreach (System.Windows.Forms.Control control in flowLayoutPanelAS.Controls)
            {
                control.Enabled = !sperren;
            }
        }

        /// <summary>
        /// Locks the controls (true) or unlocks them (false), as LockControls.
        /// </summary>
        private void LockUserInterfaceElements(bool sperren)
        {
            LockControls(sperren);
        }

        /// <summary>
        /// Enables (true) or disables (false) the controls, e.g. around a save.
        /// </summary>
        private void SteuerelementeFreigeben(bool freigeben)
        {
            LockControls(!freigeben);
        }

        /// <summary>
        /// Takes the processing fee of the loaded delivery point into the form and its drop-down
        /// list.
        /// </summary>
        private void SetBearbeitungspauschale(lanneno.enums.AS.Bearbeitungspauschale wert, bool beimLaden)
        {
            bearbeitungspauschale = wert;
            cboBearbeitungspauschale.SelectedValue = (int)wert;
        }

        /// <summary>
        /// A delivery point was changed elsewhere: only a change to the one open here reloads the
        /// list and the record (as frmGasAS does).
        /// </summary>
        private void GlobalEvents_AbnahmestellenDatenGeaendert(object sender, long abnahmestelleId)
        {
            if (lanneno.Extensions.ObjectExtensions.ToLongNullableAware(strActualAnalyse) == abnahmestelleId)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// Business partners were changed: the list and the open record are read again, so the
        /// partner data shown are current.
        /// </summary>
        private void GlobalEvents_GeschaeftspartnerAktualisieren(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(strActualAnalyse))
            {
                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// The tab control is owner-drawn (set by the constructor): its tab headers are painted
        /// here, each with its page's text.
        /// </summary>
        private void InitTabControl()
        {
            tabControl.DrawItem += tabControl_DrawItem;
        }

        private void tabControl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, tabControl.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
        }

        /// <summary>
        /// Menu "Aktualisieren": reads the list and the open record again.
        /// </summary>
        private void DatenNeuLaden()
        {
            LoadListe();
            if (!string.IsNullOrEmpty(strActualAnalyse))
            {
                Bearbeiten();
            }
        }

        /// <summary>
        /// Menu "Beenden": closes the form.
        /// </summary>
        private void Beenden()
        {
            Close();
        }

        /// <summary>
        /// The e-mail client opened from this form is closed: a new one is opened next time.
        /// </summary>
        private void emailClientForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            emailClientForm = null;
        }
    }

    /// <summary>
    /// Module filter values the e-mail client is opened with. The value of the order module is
    /// not in any file; it is taken from the constant's name.
    /// </summary>
    internal static class frmMessageFilter
    {
        internal const string cMODUL_AUFTRAG = "Auftrag";
    }
}
