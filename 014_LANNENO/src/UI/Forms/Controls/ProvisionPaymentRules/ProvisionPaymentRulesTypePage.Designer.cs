using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    partial class ProvisionPaymentRulesTypePage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs bindingDataSet;
        private long idVp;
        private lanneno.Data.ProvisionTyp.enumProvisionTyp provisionTyp;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingDataSet = new lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs();
            this.pnlRows = new lanneno.UI.Forms.Controls.LannenoFlowLayoutPanel();
            this.panel1 = new lanneno.UI.Forms.Controls.LannenoPanel();
            this.btnAdd = new lanneno.UI.Forms.Controls.LannenoButton();
            this.panel2 = new lanneno.UI.Forms.Controls.LannenoPanel();
            this.lblGueltigAB = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lblDivValue = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lblKorrekturUeber = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lblAuszahlung = new lanneno.UI.Forms.Controls.LannenoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingDataSet
            // 
            this.bindingDataSet.DataSetName = "ProvisionPaymentRulesDs";
            this.bindingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // pnlRows
            // 
            this.pnlRows.AutoScroll = true;
            this.pnlRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRows.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlRows.Location = new System.Drawing.Point(0, 23);
            this.pnlRows.Name = "pnlRows";
            this.pnlRows.Size = new System.Drawing.Size(386, 100);
            this.pnlRows.TabIndex = 0;
            this.pnlRows.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 123);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(386, 30);
            this.panel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(357, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(26, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "+";
            this.btnAdd.ToolTipText = "Erstellt einen neuen Eintrag und füllt alle Felder \r\nmit den entsprechenden Stand" +
    "ard-Werten.";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel2.Controls.Add(this.lblGueltigAB);
            this.panel2.Controls.Add(this.lblDivValue);
            this.panel2.Controls.Add(this.lblKorrekturUeber);
            this.panel2.Controls.Add(this.lblAuszahlung);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(386, 23);
            this.panel2.TabIndex = 2;
            // 
            // lblGueltigAB
            // 
            this.lblGueltigAB.Location = new System.Drawing.Point(230, 3);
            this.lblGueltigAB.Name = "lblGueltigAB";
            this.lblGueltigAB.Size = new System.Drawing.Size(86, 17);
            this.lblGueltigAB.TabIndex = 3;
            this.lblGueltigAB.Text = "Gültig ab Monat";
            // 
            // lblDivValue
            // 
            this.lblDivValue.Location = new System.Drawing.Point(153, 3);
            this.lblDivValue.Name = "lblDivValue";
            this.lblDivValue.Size = new System.Drawing.Size(80, 17);
            this.lblDivValue.TabIndex = 2;
            this.lblDivValue.Text = "Ab Differenz €";
            // 
            // lblKorrekturUeber
            // 
            this.lblKorrekturUeber.Location = new System.Drawing.Point(76, 3);
            this.lblKorrekturUeber.Name = "lblKorrekturUeber";
            this.lblKorrekturUeber.Size = new System.Drawing.Size(74, 20);
            this.lblKorrekturUeber.TabIndex = 1;
            this.lblKorrekturUeber.Text = "Korrektur %";
            // 
            // lblAuszahlung
            // 
            this.lblAuszahlung.Location = new System.Drawing.Point(-2, 3);
            this.lblAuszahlung.Name = "lblAuszahlung";
            this.lblAuszahlung.Size = new System.Drawing.Size(78, 17);
            this.lblAuszahlung.TabIndex = 0;
            this.lblAuszahlung.Text = "Auszahlung %";
            // 
            // ProvisionPaymentRulesTypePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRows);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "ProvisionPaymentRulesTypePage";
            this.Size = new System.Drawing.Size(386, 153);
            ((System.ComponentModel.ISupportInitialize)(this.bindingDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private LannenoFlowLayoutPanel pnlRows;
        private LannenoLabel label1;
        private LannenoLabel lblGueltigAB;
        private LannenoPanel panel1;
        private LannenoButton btnAdd;
        private LannenoPanel panel2;
        private LannenoLabel lblKorrekturUeber;
        private LannenoLabel lblAuszahlung;
        private LannenoLabel lblDivValue;
    }
}
