using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.Export;
using lanneno.Extensions;
using lanneno.Manager;
using LANNENO.UI.Winforms.Manager;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    // Members the pieces call that no piece holds. Where a piece holds the same job under a
    // readable name, the obfuscated name hands on to it; the rest are written from their callers.
    public partial class frmMitglieder
    {
        // Set in Berechtigung from role 461; shows ScnwmkFYsI.
        private bool U9ivA5PPKI;

        /// <summary>
        /// Check before a search: the member-number filter (PruefeMitgliedsnummerFilter).
        /// </summary>
        private bool H0CvaMrYAE() => PruefeMitgliedsnummerFilter();

        /// <summary>
        /// The filter clauses of the mixed view, with or without the columns of the agreement
        /// (IstGemischteSicht).
        /// </summary>
        private string GemischteSichtFilter(bool gemischt) => IstGemischteSicht(gemischt);

        /// <summary>
        /// Whether the extra filter boxes are shown to everyone; which condition the original
        /// checked is not in the pieces, so they keep the visibility their roles give them.
        /// </summary>
        private bool Wytv8VJZYn() => false;

        /// <summary>
        /// Runs after the rights are applied and after each search; what it did is not in the
        /// pieces.
        /// </summary>
        private void VUdv3GRCbT()
        {
        }

        /// <summary>
        /// Opens the company form for the member of the current grid row; an open company form is
        /// brought to the front (as OpenVertragsstrafenzuordungAnliegen does).
        /// </summary>
        private void AdressDetails()
        {
            var aktuelleFirma = dgMitglieder.CurrentRow;
            if (aktuelleFirma == null)
            {
                return;
            }
            frmFirma? frmFirma;
            if ((frmFirma = (frmFirma)MdiManager.IsFormAlreadyOpen(typeof(frmFirma))) == null)
            {
                frmFirma = new frmFirma() { MdiParent = MdiParent };
                frmMitglieder frmMitgliederAlias = this;
                frmFirma.InitForm(aktuelleFirma.Cells[nameof(Mitglied.Firma)].Value.ToString(), ref frmMitgliederAlias, 0, 0);
                frmFirma.Show();
            }
            else
            {
                frmFirma.Select();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Moves the focus to the given field.
        /// </summary>
        private void Enter_Key(Control control)
        {
            control.Focus();
        }

        /// <summary>
        /// Sets up the result grid before the first search.
        /// </summary>
        private void InitGrid()
        {
            dgMitglieder.ReadOnly = true;
        }

        /// <summary>
        /// Called first on load; what it set is not in the pieces.
        /// </summary>
        private void SetRegionOnForm()
        {
        }

        /// <summary>
        /// Printing goes through the Excel export of the result list.
        /// </summary>
        private void PrintExcel()
        {
            btnExportExcel();
        }

        /// <summary>
        /// Exports the rows shown in the result grid to an Excel file the user picks.
        /// </summary>
        private void btnExportExcel()
        {
            DataTable daten = dgMitglieder.DataSource as DataTable ?? dtMitglieder;
            if (daten == null)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = "Mitglieder.xlsx" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                new ExcelExportManager(new Dictionary<string, string>()).Export(daten, dialog.FileName);
            }
        }

        // Designer handlers that hand on to the form's own handlers.
        private void txtGeburtsdatumBis_TextChanged(object sender, EventArgs e)
        {
            FormatFromTextBoxNumber((Classes.LannenoControls.LannenoTextBox)sender);
        }

        private void txtZWIDVon_TextChanged(object sender, EventArgs e)
        {
            FormatFromTextBoxNumber((Classes.LannenoControls.LannenoTextBox)sender);
        }

        private void txtMitgliedNrBis_TextChanged(object sender, EventArgs e)
        {
            FormatFromTextBoxNumber((Classes.LannenoControls.LannenoTextBox)sender);
        }

        private void txtNachname_TextChanged(object sender, EventArgs e)
        {
        }

        private void ZuruecksetzenRadButton_Click(object sender, EventArgs e)
        {
            cmdResetSuchen_Click(sender, e);
        }

        private void mnbtnAnzeigen_Click(object sender, EventArgs e)
        {
            cmdsearchcustomerNo_Click(sender, e);
        }

        private void mnbtnSuche_Click(object sender, EventArgs e)
        {
            btnSuchen_Click(sender, e);
        }

        private void MitgliedWebseiteAnzeigen_Click(object sender, EventArgs e)
        {
            ToolStripKundenportal_Click(sender, e);
        }

        // The pieces hold no action for these menu entries and grid events.
        private void mnbtnSKTAnzeigen_Click(object sender, EventArgs e)
        {
        }

        private void btnYearlyContractAmount_Click(object sender, EventArgs e)
        {
        }

        private void mnbtnCallingMemberQuery_Click(object sender, EventArgs e)
        {
        }

        private void mnbtnSchriftverkehr_Click(object sender, EventArgs e)
        {
        }

        private void grdResults_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void FormMitglieder_ResizeEnd(object sender, EventArgs e)
        {
        }

        // The launch service piece .ExterneAnwendungen calls _externerAnwendungsAbrufer is the one the constructor
        // creates and the form disposes when it closes.
        private global::Verwaltung.Services.ExternalApplicationLaunch.ExternApplicationService _externerAnwendungsAbrufer => _externApplicationService;

        // The member-number box of the search (txtMitgliedsNr, shown with chkMitgliedsNr) under the name
        // piece .ExterneAnwendungen reads it by.
        private global::Verwaltung.Classes.LannenoControls.LannenoTextBox autoCompleteTextBoxMitgliedsNr => txtMitgliedsNr;

        /// <summary>
        /// The entry chosen in an autocomplete text box, converted to T. An empty or non-numeric
        /// text throws, as the caller checks nothing.
        /// </summary>
        private static T GetAutocompleteSelectedItem<T>(TextBox textBox)
        {
            return (T)Convert.ChangeType(textBox.Text.Trim(), typeof(T));
        }

        /// <summary>
        /// The member number of the company in the current grid row, looked up as frmASListe's
        /// IsMs does. With no row or id 0 the message for key is shown and null returned.
        /// </summary>
        private int? GetSelectedFirmaId(lanneno.enums.Meldung.Meldung key)
        {
            long firmaId = dgMitglieder.CurrentRow?.Cells[nameof(Mitglied.MitgliedId)].Value.ToLong() ?? 0;
            if (firmaId == 0)
            {
                var msg = lanneno.Data.Repositories.Meldung.MeldungRepository.Current.Get((int)key);
                MessageBoxLanneno.ShowExclamationMessage(msg.Beschreibung);
                return null;
            }
            return _kundeClient.GetFirma(firmaId).Value?.Mitgliedsnr;
        }

        /// <summary>
        /// Deleting with archiving is the form's delete action (lbFrmActiveDel_Click): after the
        /// question the company gets the deleted status and its record stays stored.
        /// </summary>
        private Task _firmaLoeschenUndArchivieren()
        {
            lbFrmActiveDel_Click(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removing the IHK id: no piece, model or client holds an IHK id, so nothing is done.
        /// </summary>
        private Task _ihkIdLoeschen() => Task.CompletedTask;
    }

    /// <summary>
    /// Supervisor box of the member search: the 014 combo box with the text it shows for
    /// "no selection" (NullValuePublic), which the search compares with.
    /// </summary>
    public class MitgliederComboBox : lanneno.UI.Forms.Controls.LannenoComboBox
    {
        public string NullValuePublic { get; set; } = "";
    }

    /// <summary>
    /// Column names of a member row in the result grid (used through nameof).
    /// </summary>
    public class Mitglied
    {
        public long MitgliedId { get; set; }
        public string Firma { get; set; }
    }

    /// <summary>
    /// Status of a member in the status box.
    /// </summary>
    public enum MitgliedStatus
    {
        // added: used by frmMitglieder, value not known
        Aktive = 1
    }

    /// <summary>
    /// The BoniCenter link with no action given, as frmMitglieder's BonScoring opener asks for it;
    /// the action stays empty.
    /// </summary>
    internal static class BoniCenterUrlGeneratorExtensions
    {
        internal static System.Uri GenerateBoniCenterUrl(this lanneno.LaunchExternalApplication.BoniCenterUrlGenerator generator, long id)
        {
            return generator.GenerateBoniCenterUrl(id, string.Empty);
        }
    }
}
