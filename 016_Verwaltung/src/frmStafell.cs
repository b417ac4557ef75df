/*
 * Builds a rate table of bands (from, to, rate) in a grid and computes one blended rate for an
 * amount over those bands. Each click on Hinzufügen appends the three text-box values as a grid
 * row and empties the inputs. Berechnen reads the amount from txtBetrag and charges each band's
 * rate only on the part of the amount inside that band. It then divides the total by the amount
 * and shows the result in txtErgebnis. Leeren empties the grid and every text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public class frmStafell : Form
    {
        private IContainer components;
        private GroupBox grpStaffel;
        private Button btnBerechnen;
        private Label lblBis;
        private LannenoTextBox txtBis;
        private Label lblVon;
        private LannenoTextBox txtVon;
        private Label lblSatzEinheit;
        private LannenoTextBox txtSatz;
        private Label lblSatz;
        private Button btnHinzufuegen;
        private Label lblBetrag;
        private LannenoTextBox txtBetrag;
        private LannenoTextBox txtErgebnis;
        private Label lblErgebnisEinheit;
        private Button btnSchliessen;
        private Button btnLeeren;
        private LannenoRadGridView gridStaffel;

        public frmStafell()
        {
            InitializeComponent();
        }

        private void HinzufuegenRadGridView(string von, string bis, string satz)
        {
            string[] row = { von, bis, satz };

            // The three named columns are set up again on every add, so the first row always finds
            // them in place. The values go in as raw text and are only parsed when Berechnen runs.
            gridStaffel.ColumnCount = 3;
            gridStaffel.Columns[0].Name = "Von";
            gridStaffel.Columns[0].HeaderText = "Von";
            gridStaffel.Columns[0].Width = 100;

            gridStaffel.Columns[1].Name = "Bis";
            gridStaffel.Columns[1].HeaderText = "Bis";
            gridStaffel.Columns[1].Width = 100;

            gridStaffel.Columns[2].Name = "Satz";
            gridStaffel.Columns[2].HeaderText = "Satz";
            gridStaffel.Columns[2].Width = 100;

            gridStaffel.Rows.Add(row);
        }
        
        /// <summary>
        /// Example with bands 0–1000 at 10 and 1000–5000 at 5, and an amount of 3000: the first
        /// band adds 1000×10 and the second adds 2000×5. That gives 20000, and 20000/3000 ≈ 6.67.
        /// </summary>
        private void BerechnenClick(object sender, EventArgs e)
        {
            var filterFunction = new FilterFunctions();

            double sum = 0;
            long gf = 0;
            long bis = 0;
            double satz = 0;
            long gf2 = 0;
            
            gf2 = filterFunction.ParseLong(this.txtBetrag.Text);

            foreach (GridViewRowInfo row in gridStaffel.Rows)
            {
                gf = row.Cells[0].Value.ToLong();
                bis = row.Cells[1].Value.ToLong();
                // The rate is parsed as a double, so any fractional part of the rate is kept.
                double.TryParse(Convert.ToString(row.Cells[2].Value), out satz);

                // An amount above the band's upper bound uses the whole band. An amount inside the
                // band uses only the part above its lower bound. An amount at or below the lower
                // bound adds nothing.
                if (gf2 > bis)
                {
                    sum = sum + (bis - gf) * satz;
                }
                else if (gf2 > gf)
                {
                    sum = sum + (gf2 - gf) * satz;
                }
            }

            // This turns the weighted sum into an average rate over the whole amount.
            sum = sum / gf2;
            this.txtErgebnis.Text = sum.ToString();
        }

        private void SchliessenClick(object sender, EventArgs e)
        {
            Close();
        }

        private void clearx(object sender, EventArgs e)
        {
            gridStaffel.Rows.Clear();
            this.txtSatz.Text = "";
            this.txtVon.Text = "";
            this.txtBis.Text = "";
            this.txtBetrag.Text = "";
            this.txtErgebnis.Text = "";
        }

        /// <summary>
        /// The row is added even if fields are empty, and the inputs are cleared for the next band.
        /// </summary>
        private void HinzufuegenClick(object sender, EventArgs e)
        {
            new FilterFunctions();
            HinzufuegenRadGridView(this.txtVon.Text, this.txtBis.Text, this.txtSatz.Text);
            this.txtSatz.Text = "";
            this.txtVon.Text = "";
            this.txtBis.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            this.grpStaffel = new GroupBox();
            this.btnBerechnen = new Button();
            this.lblBis = new Label();
            this.txtBis = new LannenoTextBox();
            this.lblVon = new Label();
            this.txtVon = new LannenoTextBox();
            this.lblSatzEinheit = new Label();
            this.txtSatz = new LannenoTextBox();
            this.lblSatz = new Label();
            this.btnHinzufuegen = new Button();
            this.lblBetrag = new Label();
            this.txtBetrag = new LannenoTextBox();
            this.txtErgebnis = new LannenoTextBox();
            this.lblErgebnisEinheit = new Label();
            this.btnSchliessen = new Button();
            this.btnLeeren = new Button();
            this.gridStaffel = new LannenoRadGridView(this.components);
            this.grpStaffel.SuspendLayout();
            ((ISupportInitialize)this.gridStaffel).BeginInit();
            ((ISupportInitialize)this.gridStaffel.MasterTemplate).BeginInit();
            this.SuspendLayout();

            this.grpStaffel.Controls.Add(this.gridStaffel);
            this.grpStaffel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpStaffel.Location = new Point(12, 12);
            this.grpStaffel.Name = "grpStaffel";
            this.grpStaffel.Size = new Size(411, 268);
            this.grpStaffel.TabIndex = 178;
            this.grpStaffel.TabStop = false;
            this.grpStaffel.Text = "Staffel";

            this.btnBerechnen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnBerechnen.Location = new Point(192, 362);
            this.btnBerechnen.Name = "btnBerechnen";
            this.btnBerechnen.Size = new Size(97, 30);
            this.btnBerechnen.TabIndex = 179;
            this.btnBerechnen.Text = "Berechnen";
            this.btnBerechnen.UseVisualStyleBackColor = true;
            this.btnBerechnen.Click += new EventHandler(this.BerechnenClick);

            this.lblBis.AutoSize = true;
            this.lblBis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBis.Location = new Point(149, 289);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new Size(24, 14);
            this.lblBis.TabIndex = 183;
            this.lblBis.Text = "Bis";

            this.txtBis.EvaluationType = null;
            this.txtBis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBis.Location = new Point(173, 286);
            this.txtBis.Name = "txtBis";
            this.txtBis.Required = false;
            this.txtBis.SetToolTip = "";
            this.txtBis.Size = new Size(74, 20);
            this.txtBis.TabIndex = 182;

            this.lblVon.AutoSize = true;
            this.lblVon.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVon.Location = new Point(12, 289);
            this.lblVon.Name = "lblVon";
            this.lblVon.Size = new Size(28, 14);
            this.lblVon.TabIndex = 181;
            this.lblVon.Text = "Von";

            this.txtVon.EvaluationType = null;
            this.txtVon.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtVon.Location = new Point(46, 286);
            this.txtVon.Name = "txtVon";
            this.txtVon.Required = false;
            this.txtVon.SetToolTip = "";
            this.txtVon.Size = new Size(72, 20);
            this.txtVon.TabIndex = 180;

            this.lblSatzEinheit.AutoSize = true;
            this.lblSatzEinheit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSatzEinheit.Location = new Point(390, 289);
            this.lblSatzEinheit.Name = "lblSatzEinheit";
            this.lblSatzEinheit.Size = new Size(33, 14);
            this.lblSatzEinheit.TabIndex = 185;
            this.lblSatzEinheit.Text = "%";

            this.txtSatz.EvaluationType = null;
            this.txtSatz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSatz.Location = new Point(313, 286);
            this.txtSatz.Name = "txtSatz";
            this.txtSatz.Required = false;
            this.txtSatz.SetToolTip = "";
            this.txtSatz.Size = new Size(74, 20);
            this.txtSatz.TabIndex = 184;

            this.lblSatz.AutoSize = true;
            this.lblSatz.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSatz.Location = new Point(274, 289);
            this.lblSatz.Name = "lblSatz";
            this.lblSatz.Size = new Size(36, 14);
            this.lblSatz.TabIndex = 186;
            this.lblSatz.Text = "Satz";

            this.btnHinzufuegen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnHinzufuegen.Location = new Point(12, 315);
            this.btnHinzufuegen.Name = "btnHinzufuegen";
            this.btnHinzufuegen.Size = new Size(411, 30);
            this.btnHinzufuegen.TabIndex = 187;
            this.btnHinzufuegen.Text = "Hinzufügen";
            this.btnHinzufuegen.UseVisualStyleBackColor = true;
            this.btnHinzufuegen.Click += new EventHandler(this.HinzufuegenClick);

            this.lblBetrag.AutoSize = true;
            this.lblBetrag.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblBetrag.Location = new Point(12, 367);
            this.lblBetrag.Name = "lblBetrag";
            this.lblBetrag.Size = new Size(101, 14);
            this.lblBetrag.TabIndex = 189;
            this.lblBetrag.Text = "Betrag";

            this.txtBetrag.EvaluationType = null;
            this.txtBetrag.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBetrag.Location = new Point(114, 367);
            this.txtBetrag.Name = "txtBetrag";
            this.txtBetrag.Required = false;
            this.txtBetrag.SetToolTip = "";
            this.txtBetrag.Size = new Size(72, 20);
            this.txtBetrag.TabIndex = 188;

            this.txtErgebnis.EvaluationType = null;
            this.txtErgebnis.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtErgebnis.Location = new Point(315, 367);
            this.txtErgebnis.Name = "txtErgebnis";
            this.txtErgebnis.Required = false;
            this.txtErgebnis.SetToolTip = "";
            this.txtErgebnis.Size = new Size(72, 20);
            this.txtErgebnis.TabIndex = 190;

            this.lblErgebnisEinheit.AutoSize = true;
            this.lblErgebnisEinheit.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblErgebnisEinheit.Location = new Point(390, 370);
            this.lblErgebnisEinheit.Name = "lblErgebnisEinheit";
            this.lblErgebnisEinheit.Size = new Size(33, 14);
            this.lblErgebnisEinheit.TabIndex = 191;
            this.lblErgebnisEinheit.Text = "%";

            this.btnSchliessen.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSchliessen.Location = new Point(326, 409);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new Size(97, 30);
            this.btnSchliessen.TabIndex = 192;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new EventHandler(this.SchliessenClick);

            this.btnLeeren.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLeeren.Location = new Point(12, 409);
            this.btnLeeren.Name = "btnLeeren";
            this.btnLeeren.Size = new Size(174, 30);
            this.btnLeeren.TabIndex = 193;
            this.btnLeeren.Text = "Leeren";
            this.btnLeeren.UseVisualStyleBackColor = true;
            this.btnLeeren.Click += new EventHandler(this.clearx);

            this.gridStaffel.AutoLayout = false;
            this.gridStaffel.IDColumnName = null;
            this.gridStaffel.Location = new Point(6, 19);
            this.gridStaffel.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridStaffel.MasterTemplate.AllowAddNewRow = false;
            this.gridStaffel.MasterTemplate.AllowDeleteRow = false;
            this.gridStaffel.MasterTemplate.AllowEditRow = false;
            this.gridStaffel.MasterTemplate.AllowRowResize = false;
            this.gridStaffel.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridStaffel.MasterTemplate.EnableFiltering = true;
            this.gridStaffel.MasterTemplate.EnableGrouping = false;
            this.gridStaffel.MasterTemplate.MultiSelect = true;
            this.gridStaffel.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.gridStaffel.Name = "gridStaffel";
            this.gridStaffel.ShowAssignedColumnsOnly = false;
            this.gridStaffel.Size = new Size(399, 243);
            this.gridStaffel.TabIndex = 0;
            this.gridStaffel.TitleText = "Staffel";

            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(435, 452);
            this.ControlBox = false;
            this.Controls.Add(this.btnLeeren);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.lblErgebnisEinheit);
            this.Controls.Add(this.txtErgebnis);
            this.Controls.Add(this.lblBetrag);
            this.Controls.Add(this.txtBetrag);
            this.Controls.Add(this.btnHinzufuegen);
            this.Controls.Add(this.lblSatz);
            this.Controls.Add(this.lblSatzEinheit);
            this.Controls.Add(this.txtSatz);
            this.Controls.Add(this.lblBis);
            this.Controls.Add(this.txtBis);
            this.Controls.Add(this.lblVon);
            this.Controls.Add(this.txtVon);
            this.Controls.Add(this.btnBerechnen);
            this.Controls.Add(this.grpStaffel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmStafell";
            this.Text = "Staffelberechnung";
            this.grpStaffel.ResumeLayout(false);
            ((ISupportInitialize)this.gridStaffel.MasterTemplate).EndInit();
            ((ISupportInitialize)this.gridStaffel).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
