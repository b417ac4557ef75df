namespace Verwaltung
{
    partial class frmHistorie
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnTreffer = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.grpSuche = new System.Windows.Forms.GroupBox();
            this.btnZurueck = new System.Windows.Forms.Button();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.lblJahr = new System.Windows.Forms.Label();
            this.txtJahr = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblVorgangID = new System.Windows.Forms.Label();
            this.txtVorgangID = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.txtFirma = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblVorgang = new System.Windows.Forms.Label();
            this.EcbVorgang = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboAnzahl = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.lblBearbeiter = new System.Windows.Forms.Label();
            this.txtBearbeiter = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.lblInsgesamt = new System.Windows.Forms.Label();
            this.rgvHistorie = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.grpSuche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvHistorie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvHistorie.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTreffer
            // 
            this.btnTreffer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTreffer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTreffer.Image = Verwaltung.Properties.Resources.search;
            this.btnTreffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTreffer.Location = new System.Drawing.Point(863, 76);
            this.btnTreffer.Name = "btnTreffer";
            this.btnTreffer.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnTreffer.Size = new System.Drawing.Size(123, 55);
            this.btnTreffer.TabIndex = 13;
            this.btnTreffer.Text = "Suchen";
            this.btnTreffer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTreffer.UseVisualStyleBackColor = true;
            this.btnTreffer.Click += new System.EventHandler(this.btnTreffer_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSchliessen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSchliessen.Location = new System.Drawing.Point(897, 665);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(106, 32);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // grpSuche
            // 
            this.grpSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSuche.Controls.Add(this.btnZurueck);
            this.grpSuche.Controls.Add(this.lblAnzahl);
            this.grpSuche.Controls.Add(this.lblJahr);
            this.grpSuche.Controls.Add(this.txtJahr);
            this.grpSuche.Controls.Add(this.lblVorgangID);
            this.grpSuche.Controls.Add(this.txtVorgangID);
            this.grpSuche.Controls.Add(this.lblFirma);
            this.grpSuche.Controls.Add(this.txtFirma);
            this.grpSuche.Controls.Add(this.lblVorgang);
            this.grpSuche.Controls.Add(this.EcbVorgang);
            this.grpSuche.Controls.Add(this.cboAnzahl);
            this.grpSuche.Controls.Add(this.btnTreffer);
            this.grpSuche.Controls.Add(this.lblBearbeiter);
            this.grpSuche.Controls.Add(this.txtBearbeiter);
            this.grpSuche.Location = new System.Drawing.Point(9, 12);
            this.grpSuche.Name = "grpSuche";
            this.grpSuche.Size = new System.Drawing.Size(994, 140);
            this.grpSuche.TabIndex = 0;
            this.grpSuche.TabStop = false;
            this.grpSuche.Text = "Suche";
            // 
            // btnZurueck
            // 
            this.btnZurueck.Location = new System.Drawing.Point(863, 15);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(123, 55);
            this.btnZurueck.TabIndex = 12;
            this.btnZurueck.Text = "Zurücksetzen";
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // lblAnzahl
            // 
            this.lblAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnzahl.AutoSize = true;
            this.lblAnzahl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAnzahl.Location = new System.Drawing.Point(339, 55);
            this.lblAnzahl.Name = "lblAnzahl";
            this.lblAnzahl.Size = new System.Drawing.Size(44, 14);
            this.lblAnzahl.TabIndex = 10;
            this.lblAnzahl.Text = "Anzahl:";
            // 
            // lblJahr
            // 
            this.lblJahr.AutoSize = true;
            this.lblJahr.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblJahr.Location = new System.Drawing.Point(339, 29);
            this.lblJahr.Name = "lblJahr";
            this.lblJahr.Size = new System.Drawing.Size(54, 14);
            this.lblJahr.TabIndex = 8;
            this.lblJahr.Text = "Jahr:";
            // 
            // txtJahr
            // 
            this.txtJahr.EvaluationType = null;
            this.txtJahr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJahr.Location = new System.Drawing.Point(404, 26);
            this.txtJahr.Name = "txtJahr";
            this.txtJahr.Required = false;
            this.txtJahr.SetToolTip = "";
            this.txtJahr.Size = new System.Drawing.Size(176, 20);
            this.txtJahr.TabIndex = 9;
            // 
            // lblVorgangID
            // 
            this.lblVorgangID.AutoSize = true;
            this.lblVorgangID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVorgangID.Location = new System.Drawing.Point(18, 108);
            this.lblVorgangID.Name = "lblVorgangID";
            this.lblVorgangID.Size = new System.Drawing.Size(53, 14);
            this.lblVorgangID.TabIndex = 6;
            this.lblVorgangID.Text = "Vorgang-ID:";
            // 
            // txtVorgangID
            // 
            this.txtVorgangID.EvaluationType = null;
            this.txtVorgangID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVorgangID.Location = new System.Drawing.Point(82, 105);
            this.txtVorgangID.Name = "txtVorgangID";
            this.txtVorgangID.Required = false;
            this.txtVorgangID.SetToolTip = "";
            this.txtVorgangID.Size = new System.Drawing.Size(223, 20);
            this.txtVorgangID.TabIndex = 7;
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFirma.Location = new System.Drawing.Point(18, 55);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(49, 14);
            this.lblFirma.TabIndex = 2;
            this.lblFirma.Text = "Firma:";
            // 
            // txtFirma
            // 
            this.txtFirma.EvaluationType = null;
            this.txtFirma.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFirma.Location = new System.Drawing.Point(82, 52);
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Required = false;
            this.txtFirma.SetToolTip = "";
            this.txtFirma.Size = new System.Drawing.Size(223, 20);
            this.txtFirma.TabIndex = 3;
            // 
            // lblVorgang
            // 
            this.lblVorgang.AutoSize = true;
            this.lblVorgang.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVorgang.Location = new System.Drawing.Point(18, 81);
            this.lblVorgang.Name = "lblVorgang";
            this.lblVorgang.Size = new System.Drawing.Size(51, 14);
            this.lblVorgang.TabIndex = 4;
            this.lblVorgang.Text = "Vorgang:";
            // 
            // EcbVorgang
            // 
            this.EcbVorgang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EcbVorgang.FormattingEnabled = true;
            this.EcbVorgang.Location = new System.Drawing.Point(82, 78);
            this.EcbVorgang.Name = "EcbVorgang";
            this.EcbVorgang.Required = false;
            this.EcbVorgang.Size = new System.Drawing.Size(223, 21);
            this.EcbVorgang.TabIndex = 5;
            // 
            // cboAnzahl
            // 
            this.cboAnzahl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnzahl.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboAnzahl.FormattingEnabled = true;
            this.cboAnzahl.Location = new System.Drawing.Point(404, 51);
            this.cboAnzahl.Name = "cboAnzahl";
            this.cboAnzahl.Required = false;
            this.cboAnzahl.Size = new System.Drawing.Size(92, 23);
            this.cboAnzahl.TabIndex = 11;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.AutoSize = true;
            this.lblBearbeiter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBearbeiter.Location = new System.Drawing.Point(18, 29);
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Size = new System.Drawing.Size(64, 14);
            this.lblBearbeiter.TabIndex = 0;
            this.lblBearbeiter.Text = "Bearbeiter:";
            // 
            // txtBearbeiter
            // 
            this.txtBearbeiter.EvaluationType = null;
            this.txtBearbeiter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtBearbeiter.Location = new System.Drawing.Point(82, 26);
            this.txtBearbeiter.Name = "txtBearbeiter";
            this.txtBearbeiter.Required = false;
            this.txtBearbeiter.SetToolTip = "";
            this.txtBearbeiter.Size = new System.Drawing.Size(223, 20);
            this.txtBearbeiter.TabIndex = 1;
            // 
            // lblInsgesamt
            // 
            this.lblInsgesamt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblInsgesamt.AutoSize = true;
            this.lblInsgesamt.Location = new System.Drawing.Point(7, 674);
            this.lblInsgesamt.Name = "lblInsgesamt";
            this.lblInsgesamt.Size = new System.Drawing.Size(55, 13);
            this.lblInsgesamt.TabIndex = 3;
            this.lblInsgesamt.Text = "Insgesamt";
            // 
            // rgvHistorie
            // 
            this.rgvHistorie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgvHistorie.AutoLayout = false;
            this.rgvHistorie.IDColumnName = null;
            this.rgvHistorie.Location = new System.Drawing.Point(9, 158);
            // 
            // 
            // 
            this.rgvHistorie.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rgvHistorie.MasterTemplate.AllowAddNewRow = false;
            this.rgvHistorie.MasterTemplate.AllowDeleteRow = false;
            this.rgvHistorie.MasterTemplate.AllowEditRow = false;
            this.rgvHistorie.MasterTemplate.AllowRowResize = false;
            this.rgvHistorie.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.rgvHistorie.MasterTemplate.EnableFiltering = true;
            this.rgvHistorie.MasterTemplate.EnableGrouping = false;
            this.rgvHistorie.MasterTemplate.MultiSelect = true;
            this.rgvHistorie.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.rgvHistorie.Name = "rgvHistorie";
            this.rgvHistorie.ReadOnly = true;
            this.rgvHistorie.ShowAssignedColumnsOnly = false;
            this.rgvHistorie.Size = new System.Drawing.Size(994, 501);
            this.rgvHistorie.TabIndex = 4;
            this.rgvHistorie.TitleText = "Historie";
            this.rgvHistorie.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvHistorie_CellDoubleClick);
            // 
            // frmHistorie
            // 
            this.AcceptButton = this.btnTreffer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnSchliessen;
            this.ClientSize = new System.Drawing.Size(1015, 709);
            this.ControlBox = false;
            this.Controls.Add(this.rgvHistorie);
            this.Controls.Add(this.lblInsgesamt);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.grpSuche);
            this.Name = "frmHistorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Historie";
            this.Load += new System.EventHandler(this.frmHistorie_Load);
            this.grpSuche.ResumeLayout(false);
            this.grpSuche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvHistorie.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvHistorie)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.GroupBox grpSuche;
        private System.Windows.Forms.Button btnTreffer;
        private System.Windows.Forms.Label lblBearbeiter;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtBearbeiter;
        private System.Windows.Forms.Label lblVorgang;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox EcbVorgang;
        private System.Windows.Forms.Label lblFirma;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtFirma;
        private System.Windows.Forms.Label lblVorgangID;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtVorgangID;
        private System.Windows.Forms.Label lblAnzahl;
        private System.Windows.Forms.Label lblJahr;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtJahr;
        private System.Windows.Forms.Label lblInsgesamt;
        private System.Windows.Forms.Button btnZurueck;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView rgvHistorie;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAnzahl;
    }
}
