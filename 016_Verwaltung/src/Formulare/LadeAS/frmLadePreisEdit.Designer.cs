using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;

namespace Verwaltung.Formulare.LadeAS
{
    partial class frmLadePreisEdit
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadTextBox txtPreis;
        private System.Windows.Forms.Label lblPreis;
        private Telerik.WinControls.UI.RadTextBox txtVK;
        private System.Windows.Forms.Label lblVK;
        private Telerik.WinControls.UI.RadTextBox txtIDSteuersatz;
        private System.Windows.Forms.Label lblIDSteuersatz;
        private Telerik.WinControls.UI.RadTextBox txtSteuersatz;
        private System.Windows.Forms.Label lblSteuersatz;
        private Telerik.WinControls.UI.RadTextBox txtZahlungTurnus;
        private System.Windows.Forms.Label lblZahlungTurnus;
        private System.Windows.Forms.Label lblGueltigAb;
        private LannenoRadDateTimePicker dtpNode;
        private Telerik.WinControls.UI.RadButton btnAccept;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnTodayEnd;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLadePreisEdit));
            this.txtPreis = new Telerik.WinControls.UI.RadTextBox();
            this.lblPreis = new System.Windows.Forms.Label();
            this.txtVK = new Telerik.WinControls.UI.RadTextBox();
            this.lblVK = new System.Windows.Forms.Label();
            this.txtIDSteuersatz = new Telerik.WinControls.UI.RadTextBox();
            this.lblIDSteuersatz = new System.Windows.Forms.Label();
            this.txtSteuersatz = new Telerik.WinControls.UI.RadTextBox();
            this.lblSteuersatz = new System.Windows.Forms.Label();
            this.txtZahlungTurnus = new Telerik.WinControls.UI.RadTextBox();
            this.lblZahlungTurnus = new System.Windows.Forms.Label();
            this.lblGueltigAb = new System.Windows.Forms.Label();
            this.dtpNode = new LannenoRadDateTimePicker();
            this.btnAccept = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnTodayEnd = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDSteuersatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuersatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZahlungTurnus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTodayEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPreis
            // 
            this.txtPreis.Location = new System.Drawing.Point(15, 27);
            this.txtPreis.Name = "txtPreis";
            this.txtPreis.Size = new System.Drawing.Size(121, 20);
            this.txtPreis.TabIndex = 1;
            this.txtPreis.TextChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // lblPreis
            // 
            this.lblPreis.AutoSize = true;
            this.lblPreis.Location = new System.Drawing.Point(12, 9);
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Size = new System.Drawing.Size(30, 13);
            this.lblPreis.TabIndex = 0;
            this.lblPreis.Text = "Preis";
            // 
            // txtVK
            // 
            this.txtVK.Location = new System.Drawing.Point(157, 27);
            this.txtVK.Name = "txtVK";
            this.txtVK.Size = new System.Drawing.Size(121, 20);
            this.txtVK.TabIndex = 3;
            this.txtVK.TextChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // lblVK
            // 
            this.lblVK.AutoSize = true;
            this.lblVK.Location = new System.Drawing.Point(154, 9);
            this.lblVK.Name = "lblVK";
            this.lblVK.Size = new System.Drawing.Size(47, 13);
            this.lblVK.TabIndex = 2;
            this.lblVK.Text = "EK-Preis";
            // 
            // txtIDSteuersatz
            // 
            this.txtIDSteuersatz.Location = new System.Drawing.Point(157, 81);
            this.txtIDSteuersatz.Name = "txtIDSteuersatz";
            this.txtIDSteuersatz.Size = new System.Drawing.Size(121, 20);
            this.txtIDSteuersatz.TabIndex = 7;
            this.txtIDSteuersatz.TextChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // lblIDSteuersatz
            // 
            this.lblIDSteuersatz.AutoSize = true;
            this.lblIDSteuersatz.Location = new System.Drawing.Point(154, 63);
            this.lblIDSteuersatz.Name = "lblIDSteuersatz";
            this.lblIDSteuersatz.Size = new System.Drawing.Size(68, 13);
            this.lblIDSteuersatz.TabIndex = 6;
            this.lblIDSteuersatz.Text = "ID Steuersatz";
            // 
            // txtSteuersatz
            // 
            this.txtSteuersatz.Location = new System.Drawing.Point(15, 81);
            this.txtSteuersatz.Name = "txtSteuersatz";
            this.txtSteuersatz.Size = new System.Drawing.Size(121, 20);
            this.txtSteuersatz.TabIndex = 5;
            this.txtSteuersatz.TextChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // lblSteuersatz
            // 
            this.lblSteuersatz.AutoSize = true;
            this.lblSteuersatz.Location = new System.Drawing.Point(12, 63);
            this.lblSteuersatz.Name = "lblSteuersatz";
            this.lblSteuersatz.Size = new System.Drawing.Size(96, 13);
            this.lblSteuersatz.TabIndex = 4;
            this.lblSteuersatz.Text = "Steuersatz";
            // 
            // txtZahlungTurnus
            // 
            this.txtZahlungTurnus.Location = new System.Drawing.Point(297, 81);
            this.txtZahlungTurnus.Name = "txtZahlungTurnus";
            this.txtZahlungTurnus.Size = new System.Drawing.Size(121, 20);
            this.txtZahlungTurnus.TabIndex = 9;
            this.txtZahlungTurnus.TextChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // lblZahlungTurnus
            // 
            this.lblZahlungTurnus.AutoSize = true;
            this.lblZahlungTurnus.Location = new System.Drawing.Point(294, 63);
            this.lblZahlungTurnus.Name = "lblZahlungTurnus";
            this.lblZahlungTurnus.Size = new System.Drawing.Size(90, 13);
            this.lblZahlungTurnus.TabIndex = 8;
            this.lblZahlungTurnus.Text = "Zahlungsturnus";
            // 
            // lblGueltigAb
            // 
            this.lblGueltigAb.AutoSize = true;
            this.lblGueltigAb.Location = new System.Drawing.Point(12, 117);
            this.lblGueltigAb.Name = "lblGueltigAb";
            this.lblGueltigAb.Size = new System.Drawing.Size(49, 13);
            this.lblGueltigAb.TabIndex = 10;
            this.lblGueltigAb.Text = "Gültig ab";
            // 
            // dtpNode
            // 
            this.dtpNode.Location = new System.Drawing.Point(15, 135);
            this.dtpNode.Name = "dtpNode";
            this.dtpNode.Size = new System.Drawing.Size(200, 20);
            this.dtpNode.TabIndex = 11;
            this.dtpNode.TabStop = false;
            this.dtpNode.Text = "13.08.2020";
            this.dtpNode.Value = new System.DateTime(2020, 8, 13, 15, 26, 18, 151);
            this.dtpNode.ValueChanged += new System.EventHandler(this.txtPreisValuesChange);
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(211, 192);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(99, 32);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "Speichern";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(321, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 32);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Abbrechen";
            // 
            // btnTodayEnd
            // 
            this.btnTodayEnd.Location = new System.Drawing.Point(221, 134);
            this.btnTodayEnd.Name = "btnTodayEnd";
            this.btnTodayEnd.Size = new System.Drawing.Size(51, 22);
            this.btnTodayEnd.TabIndex = 12;
            this.btnTodayEnd.Text = "Heute";
            this.btnTodayEnd.Click += new System.EventHandler(this.btnTodayEnd_Click);
            // 
            // frmLadePreisEdit
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(432, 236);
            this.Controls.Add(this.btnTodayEnd);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblGueltigAb);
            this.Controls.Add(this.dtpNode);
            this.Controls.Add(this.txtZahlungTurnus);
            this.Controls.Add(this.lblZahlungTurnus);
            this.Controls.Add(this.txtIDSteuersatz);
            this.Controls.Add(this.lblIDSteuersatz);
            this.Controls.Add(this.txtSteuersatz);
            this.Controls.Add(this.lblSteuersatz);
            this.Controls.Add(this.txtVK);
            this.Controls.Add(this.lblVK);
            this.Controls.Add(this.txtPreis);
            this.Controls.Add(this.lblPreis);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLadePreisEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preis bearbeiten";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLadeProdukt_FormClosing);
            this.Load += new System.EventHandler(this.frmLadeProdukt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDSteuersatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSteuersatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZahlungTurnus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAccept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTodayEnd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
