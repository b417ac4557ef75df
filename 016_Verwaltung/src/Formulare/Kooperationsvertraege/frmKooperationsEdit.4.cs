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
        private RadTextBox LLfNqTWXJQA;
        private RadTextBox rNqNqQLT9sU;
        private RadTextBox TVENqVhl5rH;
        private RadTextBox VyWNqKkT4jN;
        private RadTextBox p2nNqfwprRY;
        private RadLabel x4GNqMV0kFb;
        private RadLabel uKgNqcE5iB8;
        private RadLabel lMENqJtGKs6;
        private RadLabel XwfNqXqfvn9;
        private RadLabel tLZNqq8PkOS;
        private RadLabel S3GNqPsyGPE;
        private RadLabel aeONqwfMNiQ;
        private RadLabel V5yNqHUiGPS;
        private RadLabel TWKNqdiLBKp;
        private RadLabel zOcNqlOhisd;
        private RadLabel WuZNqvKPnoZ;
        private RadLabel rEHNq4daASB;
        private RadLabel bQcNL2kjORh;
        private RadLabel fJDNLBHWAHI;
        private RadDropDownList GLHNqriX3x6;
        private RadDropDownList GSFNqLBu66K;
        private RadDropDownList DGnNLNsXaWf;
        private RadDropDownList VP0Nqu1JWI1;
        private RadDropDownList UgpNqFsggLO;
        private RadDropDownList blnNLrXYQpg;
        private RadSpinEditor TfkNLM7G5sP;
        private RadSpinEditor swNNLRVMokF;
        private RadSpinEditor zHINqI3Hx2T;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl xBcNL62GPYc;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl Xe4NL8gHbcW;
        private RadGroupBox wj4NqO8x52e;
        private RadGroupBox QF0Nqt1UlcK;
        private RadGroupBox qNmNq6Es8Hl;
        private RadGroupBox WCqNLaoLQR3;
        private RadGroupBox wF7NLIBExKt;
        private RadGroupBox n3GNLWNnU9M;
        private RadButton S5INLQFjQx8;
        private RadButton FS7NLGperFM;
        private RadButton vJpNLKof5g1;
        private RadButton MsrNLwipgcv;
        private RadButton PRGNLh2D93d;

        /// <summary>
        /// The user ID of the sales partner in the text box, as UpdateVermittler last read it.
        /// </summary>
        private long qHuNqYfTxNj;

        /// <summary>
        /// Creates the controls above, and the sales partner box and the small-business check box that the main
        /// piece declares, in the plainest layout: one scrolling flow panel at the bottom of the form.
        /// </summary>
        private void InitializeZusatzsteuerelemente()
        {
            LLfNqTWXJQA = new RadTextBox { Name = nameof(LLfNqTWXJQA) };
            rNqNqQLT9sU = new RadTextBox { Name = nameof(rNqNqQLT9sU) };
            TVENqVhl5rH = new RadTextBox { Name = nameof(TVENqVhl5rH) };
            VyWNqKkT4jN = new RadTextBox { Name = nameof(VyWNqKkT4jN) };
            p2nNqfwprRY = new RadTextBox { Name = nameof(p2nNqfwprRY) };
            x4GNqMV0kFb = new RadLabel { Name = nameof(x4GNqMV0kFb) };
            uKgNqcE5iB8 = new RadLabel { Name = nameof(uKgNqcE5iB8) };
            lMENqJtGKs6 = new RadLabel { Name = nameof(lMENqJtGKs6) };
            XwfNqXqfvn9 = new RadLabel { Name = nameof(XwfNqXqfvn9) };
            tLZNqq8PkOS = new RadLabel { Name = nameof(tLZNqq8PkOS) };
            S3GNqPsyGPE = new RadLabel { Name = nameof(S3GNqPsyGPE) };
            aeONqwfMNiQ = new RadLabel { Name = nameof(aeONqwfMNiQ) };
            V5yNqHUiGPS = new RadLabel { Name = nameof(V5yNqHUiGPS) };
            TWKNqdiLBKp = new RadLabel { Name = nameof(TWKNqdiLBKp) };
            zOcNqlOhisd = new RadLabel { Name = nameof(zOcNqlOhisd) };
            WuZNqvKPnoZ = new RadLabel { Name = nameof(WuZNqvKPnoZ) };
            rEHNq4daASB = new RadLabel { Name = nameof(rEHNq4daASB) };
            bQcNL2kjORh = new RadLabel { Name = nameof(bQcNL2kjORh) };
            fJDNLBHWAHI = new RadLabel { Name = nameof(fJDNLBHWAHI) };
            GLHNqriX3x6 = new RadDropDownList { Name = nameof(GLHNqriX3x6) };
            GSFNqLBu66K = new RadDropDownList { Name = nameof(GSFNqLBu66K) };
            DGnNLNsXaWf = new RadDropDownList { Name = nameof(DGnNLNsXaWf) };
            VP0Nqu1JWI1 = new RadDropDownList { Name = nameof(VP0Nqu1JWI1) };
            UgpNqFsggLO = new RadDropDownList { Name = nameof(UgpNqFsggLO) };
            blnNLrXYQpg = new RadDropDownList { Name = nameof(blnNLrXYQpg), ValueMember = "ID", DisplayMember = "Bezeichnung" };
            TfkNLM7G5sP = new RadSpinEditor { Name = nameof(TfkNLM7G5sP) };
            swNNLRVMokF = new RadSpinEditor { Name = nameof(swNNLRVMokF) };
            zHINqI3Hx2T = new RadSpinEditor { Name = nameof(zHINqI3Hx2T) };
            xBcNL62GPYc = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl { Name = nameof(xBcNL62GPYc) };
            Xe4NL8gHbcW = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl { Name = nameof(Xe4NL8gHbcW) };
            wj4NqO8x52e = new RadGroupBox { Name = nameof(wj4NqO8x52e) };
            QF0Nqt1UlcK = new RadGroupBox { Name = nameof(QF0Nqt1UlcK) };
            qNmNq6Es8Hl = new RadGroupBox { Name = nameof(qNmNq6Es8Hl) };
            WCqNLaoLQR3 = new RadGroupBox { Name = nameof(WCqNLaoLQR3) };
            wF7NLIBExKt = new RadGroupBox { Name = nameof(wF7NLIBExKt) };
            n3GNLWNnU9M = new RadGroupBox { Name = nameof(n3GNLWNnU9M) };
            S5INLQFjQx8 = new RadButton { Name = nameof(S5INLQFjQx8) };
            FS7NLGperFM = new RadButton { Name = nameof(FS7NLGperFM) };
            vJpNLKof5g1 = new RadButton { Name = nameof(vJpNLKof5g1) };
            MsrNLwipgcv = new RadButton { Name = nameof(MsrNLwipgcv) };
            PRGNLh2D93d = new RadButton { Name = nameof(PRGNLh2D93d) };

            txtVertriebspartner = new RadTextBox { Name = nameof(txtVertriebspartner) };
            radCheckBox1 = new RadCheckBox { Name = nameof(radCheckBox1) };

            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 200, AutoScroll = true };
            panel.Controls.AddRange(new Control[] { txtVertriebspartner, radCheckBox1, LLfNqTWXJQA, rNqNqQLT9sU, TVENqVhl5rH, VyWNqKkT4jN, p2nNqfwprRY, x4GNqMV0kFb, uKgNqcE5iB8, lMENqJtGKs6, XwfNqXqfvn9, tLZNqq8PkOS, S3GNqPsyGPE, aeONqwfMNiQ, V5yNqHUiGPS, TWKNqdiLBKp, zOcNqlOhisd, WuZNqvKPnoZ, rEHNq4daASB, bQcNL2kjORh, fJDNLBHWAHI, GLHNqriX3x6, GSFNqLBu66K, DGnNLNsXaWf, VP0Nqu1JWI1, UgpNqFsggLO, blnNLrXYQpg, TfkNLM7G5sP, swNNLRVMokF, zHINqI3Hx2T, xBcNL62GPYc, Xe4NL8gHbcW, wj4NqO8x52e, QF0Nqt1UlcK, qNmNq6Es8Hl, WCqNLaoLQR3, wF7NLIBExKt, n3GNLWNnU9M, S5INLQFjQx8, FS7NLGperFM, vJpNLKof5g1, MsrNLwipgcv, PRGNLh2D93d });
            Controls.Add(panel);
        }

        /// <summary>
        /// Reads the cooperation categories again and selects the contract's category.
        /// </summary>
        private void InitializeKategorien()
        {
            blnNLrXYQpg.DataSource = _kategorieClient.GetKooperationenKategorien();
            blnNLrXYQpg.SetSelectedValue(_sonderkondition.KooperationenKategorieID);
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
