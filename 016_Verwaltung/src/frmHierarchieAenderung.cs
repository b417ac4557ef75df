/*
 * A WinForms dialog that finds firms in fb_Firmen by their current UVPID, VPID, RDID and VDID and
 * moves every listed firm to new values. all_leave builds a query from the filled "Alt" boxes,
 * loads the result into grdFirmen and enables the start button only when rows came back.
 * btnMassnahmenStarten_Click loads each grid row's firm through the KundeClient, overwrites only
 * the IDs whose "Neu" box is not blank, saves the firm and logs an activity for each successful
 * save. It then reports failed saves and reloads the grid with the firms that match the new IDs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanneno;
using lanneno.Extensions;
using lanneno.Manager;
using Lanneno.Api.Model.Models.Firma;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public class frmHierarchieAenderung : Form
    {
        /// <summary>
        /// Used both to read (GetFirma) and to save (UpdateFirma) each firm during the change run.
        /// </summary>
        private readonly Clients.Kunde.KundeClient _kundeClient;

        private IContainer components;
        private Label lblUvp;
        private Label lblVp;
        private Label lblRd;
        private Label lblVd;
        private Label lblAlt;
        private Label lblNeu;
        private Classes.LannenoControls.LannenoTextBox txtUvpAlt;
        private Classes.LannenoControls.LannenoTextBox txtVpNeu;
        private Classes.LannenoControls.LannenoTextBox txtUvpNeu;
        private Classes.LannenoControls.LannenoTextBox txtVdNeu;
        private Classes.LannenoControls.LannenoTextBox txtRdNeu;
        private Classes.LannenoControls.LannenoTextBox txtVpAlt;
        private Classes.LannenoControls.LannenoTextBox txtRdAlt;
        private Classes.LannenoControls.LannenoTextBox txtVdAlt;
        private Button btnSuchen;
        private Button btnMassnahmenStarten;
        private Button btnClose;
        private Label lblAnzahl;
        /// <summary>
        /// Rows of this grid are the firms the change run processes, and every search replaces its
        /// DataSource.
        /// </summary>
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdFirmen;
        private Label lblErgebnis;

        public frmHierarchieAenderung()
        {
            InitializeComponent();
            _kundeClient = new Clients.Kunde.KundeClient();
        }

        private void btnMassnahmenStarten_Click(object sender, EventArgs e)
        {
            // With no rows there is no firm to change.
            if (grdFirmen == null || grdFirmen.Rows.Count == 0)
            {
                return;
            }

            // A box holding only spaces passes this check but counts as empty in the trimmed
            // checks below.
            if (string.IsNullOrEmpty(txtUvpNeu.Text) && string.IsNullOrEmpty(txtVpNeu.Text) && string.IsNullOrEmpty(txtRdNeu.Text) && string.IsNullOrEmpty(txtVdNeu.Text))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            var aktivitaetenService = new Services.AktivitaetenService();
            
            int erfolgsZaehler = 0;
            // Passed as the first argument of every AktivitaetenSchreiben call in this run.
            int prozessNr = 56;
            // Collects firms whose save returned an error; a firm whose GetFirma returned an error
            // is skipped and is neither listed here nor counted.
            List<long> fehlerdaten = new List<long>();
            foreach (GridViewRowInfo row in grdFirmen.Rows)
            {
                long firmenNr = row.Cells["FirmenNr"].Value.ToLong();
                var firma = _kundeClient.GetFirma(firmenNr);
                if (!firma.IsError)
                {
                    // With firm 123 and UVP "A1" changed to "B2", the log text becomes "FirmenNr:
                    // 123 erfolgreich von", a line break, then "von UVP . Änderung von A1 auf B2".
                    StringBuilder stringBuilder = new StringBuilder("FirmenNr: ");
                    stringBuilder.Append(firmenNr);
                    stringBuilder.Append(" erfolgreich von ");
                    stringBuilder.AppendLine();
                    if (txtUvpNeu.Text.Trim() != "")
                    {
                        // Fields whose "Neu" box is blank keep the value loaded from GetFirma.
                        firma.Value.UVPID = txtUvpNeu.Text.Trim();
                        MachStringbuilder(stringBuilder, "UVP ", txtUvpAlt.Text, txtUvpNeu.Text);
                    }
                    if (txtVpNeu.Text.Trim() != "")
                    {
                        firma.Value.VPID = txtVpNeu.Text.Trim();
                        MachStringbuilder(stringBuilder, "VP ", txtVpAlt.Text, txtVpNeu.Text);
                    }
                    if (txtRdNeu.Text.Trim() != "")
                    {
                        firma.Value.RDID = txtRdNeu.Text.Trim();
                        MachStringbuilder(stringBuilder, "RD ", txtRdAlt.Text, txtRdNeu.Text);
                    }
                    if (txtVdNeu.Text.Trim() != "")
                    {
                        firma.Value.VDID = txtVdNeu.Text.Trim();
                        MachStringbuilder(stringBuilder, "VD ", txtVdAlt.Text, txtVdNeu.Text);
                    }
                    // The activity is written and counted only after the save succeeds.
                    if (_kundeClient.UpdateFirma(firma.Value).IsError)
                    {
                        fehlerdaten.Add(firmenNr);
                    }
                    else
                    {
                        aktivitaetenService.AktivitaetenSchreiben(prozessNr, firmenNr.ToString(), stringBuilder.ToString(), "", "Hierarchieänderung");
                        erfolgsZaehler++;
                    }
                    
                }
            }
            if (fehlerdaten.Any())
            {
                // All failed firm numbers are shown in one message, joined with ", ".
                MessageBoxLanneno.ShowFlexibleInfoMessage(this, "Die Prozedur wurde für folgende Firmennrs nicht ausgeführt: "+string.Join(", ",fehlerdaten));
            }

            // The reload filters on the new IDs so the grid shows where the firms now sit.
            string filter = "";
            if (txtUvpNeu.Text.Trim() != "")
            {
                filter = filter + " AND UVPID = '" + SqlWert(txtUvpNeu.Text.Trim()) + "'";
            }
            if (txtVpNeu.Text.Trim() != "")
            {
                filter = filter + " AND VPID = '" + SqlWert(txtVpNeu.Text.Trim()) + "'";
            }
            if (txtRdNeu.Text.Trim() != "")
            {
                filter = filter + " AND RDID = '" + SqlWert(txtRdNeu.Text.Trim()) + "'";
            }
            if (txtVdNeu.Text.Trim() != "")
            {
                filter = filter + " AND VDID = '" + SqlWert(txtVdNeu.Text.Trim()) + "'";
            }
            string codeselekt = "SELECT * FROM fb_Firmen WHERE FBT = 0" + filter;
            var ergebnis = aktivitaetenService.ErstelleSql(codeselekt);
            if (ergebnis != null)
            {
                // RowCount is read before the new DataSource is assigned below, so it counts the
                // rows of the grid that was just processed.
                lblAnzahl.Text = $"{grdFirmen.RowCount} von {erfolgsZaehler} Datensätzen gefunden";
                AnpassenGRid();
            }
            grdFirmen.DataSource = ergebnis;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void all_leave(object sender, EventArgs e)
        {
            // Skips the search when every "Alt" box is empty or equal to its "Neu" box, e.g. UVP
            // "A"/"A" with the rest empty.
            if (string.IsNullOrEmpty(txtUvpAlt.Text) || string.Compare(txtUvpAlt.Text, txtUvpNeu.Text) == 0)
            {
                if (string.IsNullOrEmpty(txtVpAlt.Text) || string.Compare(txtVpAlt.Text, txtVpNeu.Text) == 0)
                {
                    if (string.IsNullOrEmpty(txtRdAlt.Text) || string.Compare(txtRdAlt.Text, txtRdNeu.Text) == 0)
                    {
                        if (string.IsNullOrEmpty(txtVdAlt.Text) || string.Compare(txtVdAlt.Text, txtVdNeu.Text) == 0)
                        {
                            return;
                        }
                    }
                }
            }
            var aktivitaetenService = new Services.AktivitaetenService();
            DataTable tabelle = null;
            String filter = "";
            // Each non-blank "Alt" box adds one AND clause, so the filters combine; "X'Y" becomes
            // " AND UVPID = 'X''Y'".
            if (txtUvpAlt.Text.Trim() != "")
            {
                filter = filter + " AND UVPID = '" + SqlWert(txtUvpAlt.Text.Trim()) + "'";
            }

            if (txtVpAlt.Text.Trim() != "")
            {
                filter = filter + " AND VPID = '" + SqlWert(txtVpAlt.Text.Trim()) + "'";
            }

            if (txtRdAlt.Text.Trim() != "")
            {
              filter = filter + " AND RDID = '" + SqlWert(txtRdAlt.Text.Trim()) + "'";  
            }
            if (txtVdAlt.Text.Trim() != "")
            {
             filter = filter + " AND VDID = '" + SqlWert(txtVdAlt.Text.Trim()) + "'"; 
            }
            
            string sql = "SELECT * FROM fb_Firmen WHERE FBT = 0" + filter;
            
            // The DataSource is set before RowCount is read, so the label counts the new result.
            tabelle = aktivitaetenService.ErstelleSql(sql);
            grdFirmen.DataSource = tabelle;
            // On a null result the count label and column widths stay as they were.
            if (tabelle != null)
            {
                lblAnzahl.Text = $"{grdFirmen.RowCount} Datensätze gefunden";
                AnpassenGRid();
            }

            // The start button is enabled only while a search has rows to process.
            btnMassnahmenStarten.Enabled = grdFirmen.Rows.Count > 0;
        }

        /// <summary>
        /// The change run stays unavailable until a search has produced rows.
        /// </summary>
        private void frmHierarchieAenderung_Load(object sender, EventArgs e)
        {
            btnMassnahmenStarten.Enabled = false;
        }

        /// <summary>
        /// Sets fixed widths by column index, so the bound result needs at least twelve columns.
        /// </summary>
        private void AnpassenGRid()
        {
            grdFirmen.Columns[0].Width = 50;
            grdFirmen.Columns[5].Width = 50;
            grdFirmen.Columns[6].Width = 50;
            grdFirmen.Columns[8].Width = 50;
            grdFirmen.Columns[9].Width = 50;
            grdFirmen.Columns[10].Width = 50;
            grdFirmen.Columns[11].Width = 50;
        }

        /// <summary>
        /// Enter in txtUvpAlt, which is wired to this handler, runs the same search as btnSuchen;
        /// the null EventArgs is never read by all_leave.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                all_leave(sender, null);
            }
        }

        /// <summary>
        /// Enter in txtVdAlt starts the search.
        /// </summary>
        private void txtVdAlt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                all_leave(sender, null);
            }
        }

        /// <summary>
        /// Enter in txtRdAlt starts the search.
        /// </summary>
        private void txtRdAlt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                all_leave(sender, null);
            }
        }

        /// <summary>
        /// Enter in txtVpAlt starts the search.
        /// </summary>
        private void txtVpAlt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                all_leave(sender, null);
            }
        }

        /// <summary>
        /// Appends one line per changed ID; both values are trimmed, so surrounding spaces typed in
        /// the boxes do not appear in the log.
        /// </summary>
        private void MachStringbuilder(StringBuilder sb, string bezeichnung,string alt,string neu)
        {
            sb.Append("von ");
            sb.Append(bezeichnung);
            sb.Append(". Änderung von ");
            sb.Append(alt.Trim());
            sb.Append(" auf ");
            sb.Append(neu.Trim());
            sb.AppendLine();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted SQL literal, e.g. "A'B"
        /// becomes "A''B".
        /// </summary>
        private static string SqlWert(string wert)
        {
            return wert.Replace("'", "''");
        }

        /// <summary>
        /// Disposes the designer container, which also holds the grid created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the handlers: btnSuchen to all_leave, the four
        /// "Alt" boxes to their Enter handlers and the Load event to frmHierarchieAenderung_Load,
        /// while the "Neu" boxes get no handlers; the grid is read-only, with filtering and
        /// multi-select enabled.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            lblUvp = new Label();
            lblVp = new Label();
            lblRd = new Label();
            lblVd = new Label();
            lblAlt = new Label();
            lblNeu = new Label();
            btnSuchen = new Button();
            btnMassnahmenStarten = new Button();
            btnClose = new Button();
            lblAnzahl = new Label();
            grdFirmen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            txtVdAlt = new Classes.LannenoControls.LannenoTextBox();
            txtRdAlt = new Classes.LannenoControls.LannenoTextBox();
            txtVpAlt = new Classes.LannenoControls.LannenoTextBox();
            txtRdNeu = new Classes.LannenoControls.LannenoTextBox();
            txtVdNeu = new Classes.LannenoControls.LannenoTextBox();
            txtUvpNeu = new Classes.LannenoControls.LannenoTextBox();
            txtVpNeu = new Classes.LannenoControls.LannenoTextBox();
            txtUvpAlt = new Classes.LannenoControls.LannenoTextBox();
            lblErgebnis = new Label();
            ((ISupportInitialize)grdFirmen).BeginInit();
            ((ISupportInitialize)grdFirmen.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // lblUvp
            // 
            lblUvp.AutoSize = true;
            lblUvp.Location = new Point(139, 8);
            lblUvp.Name = "lblUvp";
            lblUvp.Size = new Size(21, 13);
            lblUvp.TabIndex = 1;
            lblUvp.Text = "";
            // 
            // lblVp
            // 
            lblVp.AutoSize = true;
            lblVp.Location = new Point(235, 8);
            lblVp.Name = "lblVp";
            lblVp.Size = new Size(21, 13);
            lblVp.TabIndex = 3;
            lblVp.Text = "";
            // 
            // lblRd
            // 
            lblRd.AutoSize = true;
            lblRd.Location = new Point(332, 8);
            lblRd.Name = "lblRd";
            lblRd.Size = new Size(23, 13);
            lblRd.TabIndex = 5;
            lblRd.Text = "";
            // 
            // lblVd
            // 
            lblVd.AutoSize = true;
            lblVd.Location = new Point(429, 8);
            lblVd.Name = "lblVd";
            lblVd.Size = new Size(22, 13);
            lblVd.TabIndex = 7;
            lblVd.Text = "";
            // 
            // lblAlt
            // 
            lblAlt.AutoSize = true;
            lblAlt.Location = new Point(12, 28);
            lblAlt.Name = "lblAlt";
            lblAlt.Size = new Size(103, 13);
            lblAlt.TabIndex = 0;
            lblAlt.Text = "";
            // 
            // lblNeu
            // 
            lblNeu.AutoSize = true;
            lblNeu.Location = new Point(12, 55);
            lblNeu.Name = "lblNeu";
            lblNeu.Size = new Size(91, 13);
            lblNeu.TabIndex = 9;
            lblNeu.Text = "";
            // 
            // btnSuchen
            // 
            btnSuchen.Location = new Point(564, 24);
            btnSuchen.Name = "btnSuchen";
            btnSuchen.Size = new Size(91, 23);
            btnSuchen.TabIndex = 16;
            btnSuchen.Text = "";
            btnSuchen.UseVisualStyleBackColor = true;
            btnSuchen.Click += new EventHandler(all_leave);
            // 
            // btnMassnahmenStarten
            // 
            btnMassnahmenStarten.Location = new Point(564, 51);
            btnMassnahmenStarten.Name = "btnMassnahmenStarten";
            btnMassnahmenStarten.Size = new Size(91, 23);
            btnMassnahmenStarten.TabIndex = 17;
            btnMassnahmenStarten.Text = "";
            btnMassnahmenStarten.UseVisualStyleBackColor = true;
            btnMassnahmenStarten.Click += new EventHandler(btnMassnahmenStarten_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(564, 421);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(89, 30);
            btnClose.TabIndex = 19;
            btnClose.Text = "";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // lblAnzahl
            // 
            lblAnzahl.AutoSize = true;
            lblAnzahl.Location = new Point(140, 81);
            lblAnzahl.Name = "lblAnzahl";
            lblAnzahl.Size = new Size(104, 13);
            lblAnzahl.TabIndex = 15;
            lblAnzahl.Text = "";
            // 
            // grdFirmen
            // 
            grdFirmen.AutoLayout = false;
            grdFirmen.HierachyLevel = 0;
            grdFirmen.IDColumnName = null;
            grdFirmen.Location = new Point(12, 103);
            grdFirmen.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            grdFirmen.MasterTemplate.AllowAddNewRow = false;
            grdFirmen.MasterTemplate.AllowDeleteRow = false;
            grdFirmen.MasterTemplate.AllowEditRow = false;
            grdFirmen.MasterTemplate.AllowRowResize = false;
            grdFirmen.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            grdFirmen.MasterTemplate.EnableFiltering = true;
            grdFirmen.MasterTemplate.EnableGrouping = false;
            grdFirmen.MasterTemplate.MultiSelect = true;
            grdFirmen.MasterTemplate.ViewDefinition = tableViewDefinition;
            grdFirmen.Name = "grdFirmen";
            grdFirmen.SelectedTemplate = null;
            grdFirmen.ShowAssignedColumnsOnly = false;
            grdFirmen.Size = new Size(643, 312);
            grdFirmen.TabIndex = 18;
            grdFirmen.TitleText = "";
            // 
            // txtVdAlt
            // 
            txtVdAlt.EvaluationType = null;
            txtVdAlt.Location = new Point(432, 26);
            txtVdAlt.Name = "txtVdAlt";
            txtVdAlt.Required = false;
            txtVdAlt.SetToolTip = "";
            txtVdAlt.Size = new Size(86, 20);
            txtVdAlt.TabIndex = 8;
            txtVdAlt.KeyDown += new KeyEventHandler(txtVdAlt_KeyDown);
            // 
            // txtRdAlt
            // 
            txtRdAlt.EvaluationType = null;
            txtRdAlt.Location = new Point(335, 26);
            txtRdAlt.Name = "txtRdAlt";
            txtRdAlt.Required = false;
            txtRdAlt.SetToolTip = "";
            txtRdAlt.Size = new Size(86, 20);
            txtRdAlt.TabIndex = 6;
            txtRdAlt.KeyDown += new KeyEventHandler(txtRdAlt_KeyDown);
            // 
            // txtVpAlt
            // 
            txtVpAlt.EvaluationType = null;
            txtVpAlt.Location = new Point(238, 26);
            txtVpAlt.Name = "txtVpAlt";
            txtVpAlt.Required = false;
            txtVpAlt.SetToolTip = "";
            txtVpAlt.Size = new Size(86, 20);
            txtVpAlt.TabIndex = 4;
            txtVpAlt.KeyDown += new KeyEventHandler(txtVpAlt_KeyDown);
            // 
            // txtRdNeu
            // 
            txtRdNeu.EvaluationType = null;
            txtRdNeu.Location = new Point(335, 52);
            txtRdNeu.Name = "txtRdNeu";
            txtRdNeu.Required = false;
            txtRdNeu.SetToolTip = "";
            txtRdNeu.Size = new Size(86, 20);
            txtRdNeu.TabIndex = 12;
            // 
            // txtVdNeu
            // 
            txtVdNeu.EvaluationType = null;
            txtVdNeu.Location = new Point(432, 52);
            txtVdNeu.Name = "txtVdNeu";
            txtVdNeu.Required = false;
            txtVdNeu.SetToolTip = "";
            txtVdNeu.Size = new Size(86, 20);
            txtVdNeu.TabIndex = 13;
            // 
            // txtUvpNeu
            // 
            txtUvpNeu.EvaluationType = null;
            txtUvpNeu.Location = new Point(142, 52);
            txtUvpNeu.Name = "txtUvpNeu";
            txtUvpNeu.Required = false;
            txtUvpNeu.SetToolTip = "";
            txtUvpNeu.Size = new Size(86, 20);
            txtUvpNeu.TabIndex = 10;
            // 
            // txtVpNeu
            // 
            txtVpNeu.EvaluationType = null;
            txtVpNeu.Location = new Point(238, 52);
            txtVpNeu.Name = "txtVpNeu";
            txtVpNeu.Required = false;
            txtVpNeu.SetToolTip = "";
            txtVpNeu.Size = new Size(86, 20);
            txtVpNeu.TabIndex = 11;
            // 
            // txtUvpAlt
            // 
            txtUvpAlt.EvaluationType = null;
            txtUvpAlt.Location = new Point(142, 26);
            txtUvpAlt.Name = "txtUvpAlt";
            txtUvpAlt.Required = false;
            txtUvpAlt.SetToolTip = "";
            txtUvpAlt.Size = new Size(86, 20);
            txtUvpAlt.TabIndex = 2;
            txtUvpAlt.KeyDown += new KeyEventHandler(textBox1_KeyDown);
            // 
            // lblErgebnis
            // 
            lblErgebnis.AutoSize = true;
            lblErgebnis.Location = new Point(12, 81);
            lblErgebnis.Name = "lblErgebnis";
            lblErgebnis.Size = new Size(51, 13);
            lblErgebnis.TabIndex = 14;
            lblErgebnis.Text = "";
            // 
            // frmHierarchieAenderung
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(668, 463);
            Controls.Add(lblErgebnis);
            Controls.Add(grdFirmen);
            Controls.Add(lblAnzahl);
            Controls.Add(btnClose);
            Controls.Add(btnMassnahmenStarten);
            Controls.Add(btnSuchen);
            Controls.Add(txtVdAlt);
            Controls.Add(txtRdAlt);
            Controls.Add(txtVpAlt);
            Controls.Add(txtRdNeu);
            Controls.Add(txtVdNeu);
            Controls.Add(txtUvpNeu);
            Controls.Add(txtVpNeu);
            Controls.Add(txtUvpAlt);
            Controls.Add(lblNeu);
            Controls.Add(lblAlt);
            Controls.Add(lblVd);
            Controls.Add(lblRd);
            Controls.Add(lblVp);
            Controls.Add(lblUvp);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmHierarchieAenderung";
            Text = "";
            Load += new EventHandler(frmHierarchieAenderung_Load);
            ((ISupportInitialize)grdFirmen.MasterTemplate).EndInit();
            ((ISupportInitialize)grdFirmen).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
