using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Extensions;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsEdit : Form
    {
        // Controls the code pieces use but no piece declares (their designer part is missing), each with the
        // type its use implies.
        private RadTextBox txtVertragsname;
        private RadTextBox txtNachnameAnsprechpartner;
        private RadTextBox txtStrasse;
        private RadTextBox txtHausnummer;
        private RadTextBox txtVornameAnsprechpartner;
        private RadLabel lblVertragsname;
        private RadLabel lblVertragstyp;
        private RadLabel lblFirma;
        private RadLabel lblNachnameAnsprechpartner;
        private RadLabel lblBranche;
        private RadLabel lblStrasseKooperationspartner;
        private RadLabel lblHausnummer;
        private RadLabel lblOrt;
        private RadLabel lblEmail;
        private RadLabel lblVertriebspartner;
        private RadLabel lblPLZ;
        private RadLabel lblTelefon;
        private RadLabel lblVermittlerName;
        private RadLabel lblVermittlerInfo;
        private RadDropDownList dplVertragstyp;
        private RadDropDownList dplBranche;
        private RadDropDownList dplAnrede;
        private RadDropDownList dplKuendigungsfristMonat;
        private RadDropDownList dplKuendigungsfristZum;
        private RadDropDownList dplKategorie;
        private RadSpinEditor spnProvisionCent;
        private RadSpinEditor spnProvisionProzent;
        private RadSpinEditor spnMitgliederpotential;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telTelefonAnsprechpartner;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telMobilAnsprechpartner;
        private RadGroupBox grpAnsprechpartner;
        private RadGroupBox grpVertragslaufzeit;
        private RadGroupBox grpKuendigungsfrist;
        private RadGroupBox grpBearbeiter;
        private RadGroupBox grpRechnungsempfaenger;
        private RadGroupBox grpProvision;
        private RadButton S5INLQFjQx8;
        private RadButton FS7NLGperFM;
        private RadButton vJpNLKof5g1;
        private RadButton MsrNLwipgcv;
        private RadButton btnMitglieder;

        /// <summary>
        /// The user ID of the sales partner in the text box, as UpdateVermittler last read it.
        /// </summary>
        private long _vermittlerUserId;

        /// <summary>
        /// Creates the controls above, and the sales partner box and the small-business check box that the main
        /// piece declares, in the plainest layout: one scrolling flow panel at the bottom of the form.
        /// </summary>
        private void InitializeZusatzsteuerelemente()
        {
            txtVertragsname = new RadTextBox { Name = nameof(txtVertragsname) };
            txtNachnameAnsprechpartner = new RadTextBox { Name = nameof(txtNachnameAnsprechpartner) };
            txtStrasse = new RadTextBox { Name = nameof(txtStrasse) };
            txtHausnummer = new RadTextBox { Name = nameof(txtHausnummer) };
            txtVornameAnsprechpartner = new RadTextBox { Name = nameof(txtVornameAnsprechpartner) };
            lblVertragsname = new RadLabel { Name = nameof(lblVertragsname) };
            lblVertragstyp = new RadLabel { Name = nameof(lblVertragstyp) };
            lblFirma = new RadLabel { Name = nameof(lblFirma) };
            lblNachnameAnsprechpartner = new RadLabel { Name = nameof(lblNachnameAnsprechpartner) };
            lblBranche = new RadLabel { Name = nameof(lblBranche) };
            lblStrasseKooperationspartner = new RadLabel { Name = nameof(lblStrasseKooperationspartner) };
            lblHausnummer = new RadLabel { Name = nameof(lblHausnummer) };
            lblOrt = new RadLabel { Name = nameof(lblOrt) };
            lblEmail = new RadLabel { Name = nameof(lblEmail) };
            lblVertriebspartner = new RadLabel { Name = nameof(lblVertriebspartner) };
            lblPLZ = new RadLabel { Name = nameof(lblPLZ) };
            lblTelefon = new RadLabel { Name = nameof(lblTelefon) };
            lblVermittlerName = new RadLabel { Name = nameof(lblVermittlerName) };
            lblVermittlerInfo = new RadLabel { Name = nameof(lblVermittlerInfo) };
            dplVertragstyp = new RadDropDownList { Name = nameof(dplVertragstyp) };
            dplBranche = new RadDropDownList { Name = nameof(dplBranche) };
            dplAnrede = new RadDropDownList { Name = nameof(dplAnrede) };
            dplKuendigungsfristMonat = new RadDropDownList { Name = nameof(dplKuendigungsfristMonat) };
            dplKuendigungsfristZum = new RadDropDownList { Name = nameof(dplKuendigungsfristZum) };
            dplKategorie = new RadDropDownList { Name = nameof(dplKategorie), ValueMember = "ID", DisplayMember = "Bezeichnung" };
            spnProvisionCent = new RadSpinEditor { Name = nameof(spnProvisionCent) };
            spnProvisionProzent = new RadSpinEditor { Name = nameof(spnProvisionProzent) };
            spnMitgliederpotential = new RadSpinEditor { Name = nameof(spnMitgliederpotential) };
            telTelefonAnsprechpartner = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl { Name = nameof(telTelefonAnsprechpartner) };
            telMobilAnsprechpartner = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl { Name = nameof(telMobilAnsprechpartner) };
            grpAnsprechpartner = new RadGroupBox { Name = nameof(grpAnsprechpartner) };
            grpVertragslaufzeit = new RadGroupBox { Name = nameof(grpVertragslaufzeit) };
            grpKuendigungsfrist = new RadGroupBox { Name = nameof(grpKuendigungsfrist) };
            grpBearbeiter = new RadGroupBox { Name = nameof(grpBearbeiter) };
            grpRechnungsempfaenger = new RadGroupBox { Name = nameof(grpRechnungsempfaenger) };
            grpProvision = new RadGroupBox { Name = nameof(grpProvision) };
            S5INLQFjQx8 = new RadButton { Name = nameof(S5INLQFjQx8) };
            FS7NLGperFM = new RadButton { Name = nameof(FS7NLGperFM) };
            vJpNLKof5g1 = new RadButton { Name = nameof(vJpNLKof5g1) };
            MsrNLwipgcv = new RadButton { Name = nameof(MsrNLwipgcv) };
            btnMitglieder = new RadButton { Name = nameof(btnMitglieder) };

            txtVertriebspartner = new RadTextBox { Name = nameof(txtVertriebspartner) };
            radCheckBox1 = new RadCheckBox { Name = nameof(radCheckBox1) };

            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 200, AutoScroll = true };
            panel.Controls.AddRange(new Control[] { txtVertriebspartner, radCheckBox1, txtVertragsname, txtNachnameAnsprechpartner, txtStrasse, txtHausnummer, txtVornameAnsprechpartner, lblVertragsname, lblVertragstyp, lblFirma, lblNachnameAnsprechpartner, lblBranche, lblStrasseKooperationspartner, lblHausnummer, lblOrt, lblEmail, lblVertriebspartner, lblPLZ, lblTelefon, lblVermittlerName, lblVermittlerInfo, dplVertragstyp, dplBranche, dplAnrede, dplKuendigungsfristMonat, dplKuendigungsfristZum, dplKategorie, spnProvisionCent, spnProvisionProzent, spnMitgliederpotential, telTelefonAnsprechpartner, telMobilAnsprechpartner, grpAnsprechpartner, grpVertragslaufzeit, grpKuendigungsfrist, grpBearbeiter, grpRechnungsempfaenger, grpProvision, S5INLQFjQx8, FS7NLGperFM, vJpNLKof5g1, MsrNLwipgcv, btnMitglieder });
            Controls.Add(panel);
        }

        /// <summary>
        /// Reads the cooperation categories again and selects the contract's category.
        /// </summary>
        private void InitializeKategorien()
        {
            dplKategorie.DataSource = _kategorieClient.GetKooperationenKategorien();
            dplKategorie.SetSelectedValue(_sonderkondition.KooperationenKategorieID);
        }

        /// <summary>
        /// Binds the staff grid to the staff list again and updates the menu entries that need a selected row.
        /// The staff entries carry no status, so the status passed in does not narrow the list.
        /// </summary>
        private void RefreshgridViewAddBearbeiters(int? bearbeiterStatusID)
        {
            grdFirmen.DataSource = null;
            grdFirmen.DataSource = _bearbeiter;
            BearbeiterMenueAktualisieren();
        }

        /// <summary>
        /// The staff status chosen in the form; no piece of the form holds a status choice, so there is none.
        /// </summary>
        private int? GetBearbeiterStatusID()
        {
            return null;
        }

        /// <summary>
        /// Called when the product type changes; which fields depend on the type is not in the code, so nothing
        /// changes here.
        /// </summary>
        private void ProduktFelderInitialisieren(bool isType1)
        {
        }

        private void grdFirmen_SelectionChanged(object sender, EventArgs e)
        {
            BearbeiterMenueAktualisieren();
        }

        private void grdFirmen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            mnuOpen_Click(sender, e);
        }

        /// <summary>
        /// Opens the staff dialog for a new entry of this contract.
        /// </summary>
        private void mnuNew_Click(object sender, EventArgs e)
        {
            BearbeiterBearbeiten(new SonderkonditionBearbeiter { SonderkonditionID = _sonderkondition.SonderkonditionID });
        }

        /// <summary>
        /// Opens the staff dialog for the selected entry; without a selected row nothing happens.
        /// </summary>
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            var bearbeiter = GetSelectedBearbeiter();
            if (bearbeiter != null)
            {
                BearbeiterBearbeiten(bearbeiter);
            }
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            btnResetBearbeiter_Click(sender, e);
        }

        /// <summary>
        /// What this button took over is not in the code, so a click changes nothing.
        /// </summary>
        private void btnReplEinst_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// What this button took over is not in the code, so a click changes nothing.
        /// </summary>
        private void btnReplAdr_Click(object sender, EventArgs e)
        {
        }
    }
}
