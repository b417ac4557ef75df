/*
 * Event handling for a list form built around the dgAS grid. The search and reset buttons run
 * Suchen and FilterZuruecksetzen, and grid selection changes run DgAs_SelectionChanged and set
 * whether the two menu items are enabled. Checked entries in several dropdowns choose the value of
 * cbo_StromAngebotsform. Handlers with designer-style names only forward to the matching dgAS or
 * button handlers, so both sets of wiring reach the same code. The service clients are created as
 * field initializers when the form is constructed, and the launch service is disposed when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Meldung;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Kunde;
using Verwaltung.Clients.Zaehlerstaende;
using Verwaltung.Services.ExternalApplicationLaunch;

namespace Verwaltung
{
    public partial class frmASListe : LannenoForm
    {
        DataTable _dt;
        private readonly RollenManager _rollenManager = new();
        /// <summary>
        /// Created once per form instance from the configured API link and the shared user
        /// provider, before the constructor body runs.
        /// </summary>
        private readonly ZaehlerstanderfassungClient _zaehlerstandClient = new(
            KonfigurationService.Instance.GetLink(ApiUrlKeys.LannenoApiWirtschaft),
            UserProviderService.Instance);

        /// <summary>
        /// Owned by this form and released in frmASListe_FormClosed, so it must not be shared with
        /// other forms.
        /// </summary>
        private readonly ExternApplicationService _appLaunchService =
            new(MeldungRepository.Current);

        private readonly KundeTelefonNrClient _kundeTelefonNrClient = new();
        private List<TarifzusatzZuordnung>? _zuordnungenAbrechnung;

        private IContainer components;
        private RadButton radButton1;
        private LannenoTextBox txt_KdNr_EV;
        private Label label1;
        private Label label2;
        private Label label3;
        private LannenoTextBox lannenoTextBox1;
        private LannenoTextBox lannenoTextBox2;
        private Label label4;
        private LannenoTextBox lannenoTextBox3;
        private RadButton btnFilter;
        public RadButton ZuruecksetzenRadButton;
        private LannenoComboBox lannenoComboBox1;
        private Label label5;
        private Label label6;
        private LannenoTextBox lannenoTextBox4;
        private LannenoTextBox lannenoTextBox5;
        private Label label7;
        public LannenoComboBox cboStatus;
        private Label label8;
        private LannenoTextBox lannenoTextBox6;
        private Label label9;
        private LannenoTextBox lannenoTextBox7;
        private Label label10;
        private LannenoTextBox lannenoTextBox8;
        private Label label11;
        private LannenoTextBox txt_KdNr_Nachversorger;
        private Label label12;
        private Label label13;
        private LannenoTextBox txt_Kdnr_Netbetr;
        private Label label14;
        private LannenoTextBox lannenoTextBox9;
        private Label label15;
        private LannenoTextBox lannenoTextBox10;
        private Label label16;
        private Label label17;
        private CheckBox checkBox1;
        private LannenoTextBox lannenoTextBox11;
        private Label label18;
        private LannenoTextBox lannenoTextBox12;
        private Label label19;
        private LannenoTextBox lannenoTextBox13;
        private Label label20;
        private Label label21;
        private LannenoComboBox lannenoComboBox2;
        private Label label22;
        private Label label23;
        public LannenoComboBox cboBranche;
        private LannenoTextBox lannenoTextBox14;
        private Label label24;
        private CheckBox checkBox2;
        private LannenoComboBox cbo_StromAngebotsform;
        private Label label25;
        private Label label26;
        private LannenoComboBox lannenoComboBox3;
        private LannenoComboBox lannenoComboBox4;
        private LannenoComboBox lannenoComboBox5;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private LannenoGroupBox lannenoGroupBox1;
        private LannenoComboBox lannenoComboBox6;
        private LannenoComboBox lannenoComboBox7;
        private LannenoLabel lannenoLabel1;
        private LannenoLabel lannenoLabel2;
        private LannenoTextBox lannenoTextBox15;
        private LannenoComboBox lannenoComboBox8;
        private LannenoGroupBox lannenoGroupBox2;
        private LannenoCheckBox lannenoCheckBox1;
        private LannenoComboBox lannenoComboBox9;
        private Label label31;
        private Label label32;
        public LannenoComboBox cboGasNetzbetreiber;
        public LannenoComboBox cboGasVorversorger;
        private CheckBox checkBox3;
        private Label label33;
        private GroupBox groupBox1;
        private RadCheckedDropDownList radCheckedDropDownList1;
        private LannenoRadGridView dgAS;
        public LannenoComboBox GasNachversorgerComboBox;
        private Label label34;
        private Label label35;
        private LannenoComboBox lannenoComboBox10;
        private RadCheckedDropDownList radCheckedDropDownList2;
        private RadCheckedDropDownList radCheckedDropDownList3;
        private lanneno.UI.Forms.Controls.LannenoCheckBox lannenoCheckBox2;
        private Label label36;
        private RadCheckedDropDownList cbo_LS;
        private TelefonNrControl telefonNrControl1;
        private RadGroupBox radGroupBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem meldungsauswertungAufrufen;
        private ToolStripMenuItem mnuTelefon;
        private ToolStripMenuItem meldungsauswertungErsteAS;
        private ToolStripMenuItem mnuAus;
        private LannenoTextBox lannenoTextBox16;
        private Label label37;
        private LannenoTextBox lannenoTextBox17;
        private Label label38;
        private RadCheckedDropDownList radCheckedDropDownList4;
        private Label label39;
        private Label label40;
        private LannenoTextBox txt_KdNrLieferant;

        public frmASListe()
        {
            // Must run first: SucheRadButton only exists after the designer code has created the
            // controls, so the assignment below depends on this order.
            InitializeComponent();
            // The designer's search button is the filter button the search disables while it runs.
            btnFilter = SucheRadButton;
        }

        private void btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            // The wait cursor only shows until the form processes messages again, so it covers
            // just the synchronous reset.
            Cursor.Current = Cursors.WaitCursor;
            FilterZuruecksetzen();
        }

        // Handlers the designer part wires to its controls; each hands on to the piece that does
        // the same for the list's other controls.
        private void PartnerListe_Rela_Load(object sender, EventArgs e) => frmASListe_Load(sender, e);

        /// <summary>
        /// This forward and the ones around it keep the designer names and the dgAS and button
        /// names pointing at the same code.
        /// </summary>
        private void SucheRadButton_Click(object sender, EventArgs e) => btnFilter_Click(sender, e);

        private void ZuruecksetzenRadButton_Click(object sender, EventArgs e) => btnZuruecksetzen_Click(sender, e);

        private void gridAdressen_SelectionChanged(object sender, EventArgs e) => dgAS_SelectionChanged(sender, e);

        private void gridAdressen_CellFormatting(object sender, CellFormattingEventArgs e) => dgAS_CellFormatting_LannenoGrid(sender, e);

        private void mnuBearbeiten_Click(object sender, EventArgs e) => btASBearbeiten_Click(sender, e);

        private void btnFilter_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The button is disabled so the search cannot be started again while Suchen runs; the
            // finally block re-enables it even if Suchen throws.
            btnFilter.Enabled = false;
            try
            {
                Suchen();
            }
            finally
            {
                btnFilter.Enabled = true;
            }
        }

        private void DgAS_SelectionChanged(object sender, GridViewCellEventArgs e)
        {
            // Same work as dgAS_SelectionChanged below, but without switching to the wait cursor.
            DgAs_SelectionChanged();
        }

        private void mnuTelefon_Click(object sender, EventArgs e)
        {
            frmTelefon? frm;
            // MdiManager is asked for an already open frmTelefon, so only one instance is created.
            // An existing one is brought forward instead of being duplicated.
            if ((frm = (frmTelefon?)MdiManager.IsFormAlreadyOpen(typeof(frmTelefon))) is null)
            {
                // The new window gets this form's MdiParent so it opens inside the same MDI
                // container.
                frm = new frmTelefon
                {
                    MdiParent = this.MdiParent
                };
                frm.Show();
            }
            else
            {
                frm.Select();
            }
        }

        private void dgAS_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DgAs_SelectionChanged();
        }

        private void frmASListe_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here ends the launch service's lifetime together with the form.
            _appLaunchService?.Dispose();
        }

        private void dgAS_SelectionChangedMenue(object sender, EventArgs e)
        {
            // True only if at least one row is selected and every selected row has a null
            // lizenzid. For example, selecting three rows where one has a lizenzid disables both
            // items.
            var zeilenImFistrierungAusgewaehlt = dgAS.SelectedRows.Count > 0 && !dgAS.SelectedRows.Any(x => x.Cells["lizenzid"].Value != null);
            meldungsauswertungAufrufen.Enabled = zeilenImFistrierungAusgewaehlt;
            meldungsauswertungErsteAS.Enabled = zeilenImFistrierungAusgewaehlt;
            // The grid is passed by ref, so DgSelectRight can work on the same grid reference the
            // form holds.
            modFunctions.DgSelectRight(ref dgAS);
        }

        private void LannenoButton_Click(object sender, EventArgs e)
        {
            // An exact type check: subclasses of LannenoButton are ignored by this handler.
            if (sender.GetType() == typeof(LannenoButton))
            {
                var button = (LannenoButton)sender;
                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                if (button.Text == "")
                {
                    button.Text = "";
                    return;
                }

                button.Text = "";
            }
        }

        private void txt_Plz_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops it, so only digits and control keys such as
            // Backspace reach the text box. For example, typing "12a" leaves "12".
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        private void Marktlokation(object sender, EventArgs e)
        {
            // The cast throws if the handler is attached to something that is not a Control.
            ClsDeliveryPointHelpers.SetMarktlokationsIDColor((Control)sender);
        }

        private void txt_KdNr_Vorversorger_TextChanged(object sender, EventArgs e)
        {
            // Each of these handlers passes its own fixed text box, not the sender, to
            // VorKundenkennziffer. This one passes txt_KdNr_EV.
            VorKundenkennziffer(txt_KdNr_EV);
        }

        private void txt_Kdnr_Netbetr_TextChanged(object sender, EventArgs e)
        {
            VorKundenkennziffer(txt_Kdnr_Netbetr);
        }

        private void txt_KdNrLieferant_TextChanged(object sender, EventArgs e)
        {
            VorKundenkennziffer(txt_KdNrLieferant);
        }

        private void txt_KdNr_Nachversorger_TextChanged(object sender, EventArgs e)
        {
            VorKundenkennziffer(txt_KdNr_Nachversorger);
        }

        private void dgAS_CellFormatting_LannenoGrid(object? sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "" || e.Column.Name == "" ||
                e.Column.Name == "")
            {
                // The cell value is converted with ToLongNullableAware. When the result is
                // non-null, the shown text becomes the plain ToString of that long, replacing
                // whatever text formatting the grid applied.
                var cellValue = e.CellElement.Value.ToLongNullableAware();
                if (cellValue != null)
                    e.CellElement.Text = cellValue.Value.ToString();
            }
        }

        private void cbo_Verkettung_CheckedItemsChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            // Both selections are read on every check change, so the result depends on the full
            // current state and not only on the item that changed.
            var auswahlStrom = GetAuswahlString(1);
            var auswahlGas = GetAuswahlString(2);

            // Mapping, checked in order: both non-empty gives 10, only the first gives 1, only the
            // second gives 2, and neither gives 0. For example, checking only items that make
            // GetAuswahlString(2) non-empty selects 2.
            if (!string.IsNullOrEmpty(auswahlStrom) && !string.IsNullOrEmpty(auswahlGas))
            {
                cbo_StromAngebotsform.SelectedValue = 10;
                return;
            }

            if (!string.IsNullOrEmpty(auswahlStrom) && string.IsNullOrEmpty(auswahlGas))
            {
                cbo_StromAngebotsform.SelectedValue = 1;
                return;
            }

            if (string.IsNullOrEmpty(auswahlStrom) && !string.IsNullOrEmpty(auswahlGas))
            {
                cbo_StromAngebotsform.SelectedValue = 2;
                return;
            }

            cbo_StromAngebotsform.SelectedValue = 0;
        }

        private void cbo_LS_CheckedItemsChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            // Only reacts when at least one item is checked. Unchecking everything leaves
            // cbo_StromAngebotsform as it was, rather than resetting it the way
            // cbo_Verkettung_CheckedItemsChanged does.
            if (cbo_LS.CheckedItems.Any())
            {
                cbo_StromAngebotsform.SelectedValue = 2;
            }
        }
    }
}
