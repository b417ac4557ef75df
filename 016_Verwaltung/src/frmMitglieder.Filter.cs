/*
 * Handles the filter panel and a contract-penalty workflow for the member list form. Filter input
 * is checked for a required member number, and the reset returns every filter control to its
 * default and drops the grid's own filters. The workflow path checks the role, starts the workflow
 * for the selected row's member and then opens or reuses one company form. Whitespace is stripped
 * from numeric text boxes whose text does not parse as an int.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Common.Api.Models;
using lanneno.Manager;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Classes.LannenoControls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Classes;

namespace Verwaltung;

/// <summary>
/// MDI-Client from Mitglieder
/// </summary>
public partial class frmMitglieder : Form
{
    #region Gui

    /// <summary>
    /// Returns false when the member-number filter is ticked but its box is empty or only
    /// whitespace, so the caller can stop before filtering.
    /// </summary>
    private bool PruefeMitgliedsnummerFilter()
    {
        if (chkMitgliedsNr.Checked && string.IsNullOrWhiteSpace(txtMitgliedsNr.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eine Mitgliedsnummer angeben!");
            txtMitgliedsNr.Focus();
            return false;
        }
        return true;
    }

    public void FilterZuruecksetzen()
    {
        // Textboxen, welche immer zurückgesetzt werden
        jmqvPjq2dH.Text = "";
        y92v0TNxnB.Text = "";
        D5OvSDfmEX.Text = "";
        LgZvVFV8G0.Text = "";
        VusvIW2esV.Text = "";
        XbSvnq8WcS.Text = "";

        // Only an enabled status dropdown is reset to active members, so a disabled one keeps its
        // value.
        if (cboStatus.Enabled) cboStatus.SelectedValue = (int)MitgliedStatus.Aktive;
        MbUvmVd6Eh.Text = "";
        ANTvr5niUk.Text = "";
        KsCvTqvujC.Text = "";
        PD6wI9IUwW.Reset();
        IxKvUre2w4.SelectedIndex = -1;
        GwCK1Ue074.CheckedItems.Clear();
        vUOvziEAQG.Text = "";
        hnQveAJ3VQ.Text = "";
        mtRwh2vRsV.Text = "";
        mY9wVikhd4.Text = "";
        Dk1wL1l7NI.Reset();
        cNVwYvTKd2.Text = "";
        oBXwBo8w83.Text = "";
        SoFwdDfMFi.Text = "";
        FuTwZAM5oQ.Text = "";
        mtRwh2vRsV.Text = "";
        J2AwCIbEU3.Text = "";

        // Checkboxen, welche immer zurückgesetzt werden
        L86waGEEsH.Checked = false;
        D9mwEDJjM5.Checked = false;
        ntpwx2tQlU.Checked = false;
        chkNurEigene.Checked = false;

        // Dropdowns mit Default Wert, welche immer zurückgesetzt werden
        T63wJylkrc.SelectedIndex = 2;
        wppwuOjWut.SelectedValue = 0;
        gNLw3gEvmo.SelectedValue = -1;
        cboBetreuer.SelectedValue = 3;
        fyXwAITe7o.SelectedIndex = 0;

        // Suchtext-NutzungsBedingung
        gkxww6IBsE.Text = "";

        //Filter Chkb Kata AR
        chkGesperrt.Checked = false;
        chkEntfall.Checked = false;
        YbVwX3F8B7.Checked = false;
        ilUwGHroRw.Checked = false;
        PKnwf6VKIN.Checked = false;
        CK6wrguvcr.Text = "";

        // Clears the column filters set in the grid itself, which the control resets above do not
        // touch.
        dgMitglieder.FilterDescriptors.Clear();

        //Mitgliedsnummer
        txtMitgliedsNr.Text = "";

        chkMitgliedsNr.Checked = false;
    }

    private void OpenVertragsstrafenzuordungAnliegen()
    {
        // Sollte kein Rollenzugriff vorhanden sein, dann gleich abbrechen.
        if(!rollenManager.HatRolle(Rolle.Workflow_DSGVO_Berater, false))
        {
            return;
        }
        // Aktuelle Firma laden
        var aktuelleFirma = dgMitglieder.CurrentRow;
        // Workflow initieren und prüfen ob ein Mitarbeiter verfügbar ist. Wenn nein -> ende
        var workflow = new Classes.DSGVO.VertragsstrafenZuordnungWorkflow(aktuelleFirma.Cells[nameof(Mitglied.MitgliedId)].Value.ToLong());
        // If the workflow does not start, no form is opened and the cursor and control state are
        // left unchanged.
        if(!workflow.StartWorkflow())
        {
            return;
        }
        
        frmFirma? frmFirma;
        // Check ob Firma schon offen
        if ((frmFirma = (frmFirma)MdiManager.IsFormAlreadyOpen(typeof(frmFirma))) == null)
        {
            // Mitgliederzuordnung ausblenden
            jZKwnUfPPF.Enabled = false;
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Form aufrufen
            frmFirma = new frmFirma() { MdiParent = MdiParent };
            // The local alias exists because `this` cannot be passed by ref.
            frmMitglieder frmMitgliederAlias = this;
            frmFirma.InitForm(aktuelleFirma.Cells[nameof(Mitglied.Firma)].Value.ToString(), ref frmMitgliederAlias, 0, 0);
            frmFirma.Show();
        }
        else
        {
            // Only one company form is allowed: a different company gives a warning, and the same
            // company brings the open form to the front.
            if (aktuelleFirma.Cells[nameof(Mitglied.Firma)].Value.ToString() != frmFirma.mstrFirma)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es kann nur eine Firma bearbeitet werden. Bitte eingebundene Firma schließen oder abspeichern!");
            }
            else
            {
                frmFirma.Select();
            }
        }

        // Mitgliederzuordnung einblenden
        jZKwnUfPPF.Enabled = true;
        System.Windows.Forms.Cursor.Current = Cursors.Default;
    }


    #endregion

    #region EOPTEXTBOX EVENTS
    private void FormatFromTextBoxNumber(Classes.LannenoControls.LannenoTextBox control)
    {
        // Example: " 12 3" trims to "12 3", fails to parse and becomes "123" with the caret at the
        // end, while " 42 " parses after trimming and keeps its spaces.
        if (!int.TryParse(control.Text.Trim(), out _))
        {
            control.Text = new string(control.Text.Where(neuerText => !char.IsWhiteSpace(neuerText)).ToArray());
            control.SelectionStart = control.Text.Length;
            control.SelectionLength = 0;
        }
    }

    #endregion
}
