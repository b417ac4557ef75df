using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    partial class ProvisionPaymentRuleRowEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.label2 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lblProvisionCorrectionAboveDifferenceValue = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.txtProvisionCorrectionAboveDifferenceValue = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.txtProvisionCorrectionAbovePercent = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.txtProvisionPayoutPercent = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.btnDelete = new lanneno.UI.Forms.Controls.LannenoButton();
            this.txtValidFrom = new lanneno.UI.Forms.Controls.LannenoMonthYearPicker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(55, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(132, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "%";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProvisionCorrectionAboveDifferenceValue
            // 
            this.lblProvisionCorrectionAboveDifferenceValue.Location = new System.Drawing.Point(210, 0);
            this.lblProvisionCorrectionAboveDifferenceValue.Name = "lblProvisionCorrectionAboveDifferenceValue";
            this.lblProvisionCorrectionAboveDifferenceValue.Size = new System.Drawing.Size(22, 20);
            this.lblProvisionCorrectionAboveDifferenceValue.TabIndex = 14;
            this.lblProvisionCorrectionAboveDifferenceValue.Text = "€";
            this.lblProvisionCorrectionAboveDifferenceValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProvisionCorrectionAboveDifferenceValue
            // 
            this.txtProvisionCorrectionAboveDifferenceValue.BackColor = System.Drawing.Color.Khaki;
            this.txtProvisionCorrectionAboveDifferenceValue.EvaluationType = System.TypeCode.Decimal;
            this.txtProvisionCorrectionAboveDifferenceValue.ForeColor = System.Drawing.Color.Black;
            this.txtProvisionCorrectionAboveDifferenceValue.Location = new System.Drawing.Point(154, 0);
            this.txtProvisionCorrectionAboveDifferenceValue.Name = "txtProvisionCorrectionAboveDifferenceValue";
            this.txtProvisionCorrectionAboveDifferenceValue.Required = false;
            this.txtProvisionCorrectionAboveDifferenceValue.Size = new System.Drawing.Size(55, 20);
            this.txtProvisionCorrectionAboveDifferenceValue.TabIndex = 4;
            this.txtProvisionCorrectionAboveDifferenceValue.ToolTipText = "Korrektur erfolgt nur dann, wenn der die Differenz zwischen ausgezahltem \r\nBetrag" +
    " und Korrekturbetrag höher ist als der angegebene Wert.\r\n\r\n0= Korektur erfolgt im" +
    "mer.";
            // 
            // txtProvisionCorrectionAbovePercent
            // 
            this.txtProvisionCorrectionAbovePercent.BackColor = System.Drawing.Color.Khaki;
            this.txtProvisionCorrectionAbovePercent.EvaluationType = System.TypeCode.Decimal;
            this.txtProvisionCorrectionAbovePercent.ForeColor = System.Drawing.Color.Black;
            this.txtProvisionCorrectionAbovePercent.Location = new System.Drawing.Point(77, 0);
            this.txtProvisionCorrectionAbovePercent.Name = "txtProvisionCorrectionAbovePercent";
            this.txtProvisionCorrectionAbovePercent.Required = false;
            this.txtProvisionCorrectionAbovePercent.Size = new System.Drawing.Size(55, 20);
            this.txtProvisionCorrectionAbovePercent.TabIndex = 3;
            this.txtProvisionCorrectionAbovePercent.ToolTipText = "Korrekturen durch Verbräuche werden nur oberhalb diesem % Wert durchgeführt.\r\n\r\n95" +
    "% = Der VP behält 95% der Provisionszahlung, auch wenn die Korrektur ein nieder" +
    "eren Wert ergäbe.";
            // 
            // txtProvisionPayoutPercent
            // 
            this.txtProvisionPayoutPercent.BackColor = System.Drawing.Color.Khaki;
            this.txtProvisionPayoutPercent.EvaluationType = System.TypeCode.Decimal;
            this.txtProvisionPayoutPercent.ForeColor = System.Drawing.Color.Black;
            this.txtProvisionPayoutPercent.Location = new System.Drawing.Point(0, 0);
            this.txtProvisionPayoutPercent.Name = "txtProvisionPayoutPercent";
            this.txtProvisionPayoutPercent.Required = false;
            this.txtProvisionPayoutPercent.Size = new System.Drawing.Size(55, 20);
            this.txtProvisionPayoutPercent.TabIndex = 2;
            this.txtProvisionPayoutPercent.ToolTipText = "Prozentsatz zu dem die Provison ausbezahlt wird, der Rest wird als Rücklage\r\neinbe" +
    "halten und erst nach Korrektur durch z.B. Verbrauchsdaten ausbezahlt.\r\n\r\n100% = K" +
    "omplette Provision wird ausbezahlt.\r\n";
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDelete.Location = new System.Drawing.Point(428, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(23, 21);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "X";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.ToolTipText = "Löscht diesen Eintrag.";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // txtValidFrom
            // 
            this.txtValidFrom.DateTimeValue = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.txtValidFrom.Location = new System.Drawing.Point(233, 0);
            this.txtValidFrom.MaxYear = 2099;
            this.txtValidFrom.MinYear = 1970;
            this.txtValidFrom.Name = "txtValidFrom";
            this.txtValidFrom.Size = new System.Drawing.Size(187, 21);
            this.txtValidFrom.TabIndex = 5;
            this.txtValidFrom.TextMonth = "Monat";
            this.txtValidFrom.TextYear = "Jahr";
            // 
            // ProvisionPaymentRuleRowEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtProvisionCorrectionAboveDifferenceValue);
            this.Controls.Add(this.txtProvisionCorrectionAbovePercent);
            this.Controls.Add(this.txtProvisionPayoutPercent);
            this.Controls.Add(this.lblProvisionCorrectionAboveDifferenceValue);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtValidFrom);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ProvisionPaymentRuleRowEditor";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Size = new System.Drawing.Size(451, 24);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LannenoButton btnDelete;
        private LannenoLabel label1;
        private LannenoLabel label2;
        private LannenoLabel lblProvisionCorrectionAboveDifferenceValue;
        private LannenoTextBox txtProvisionPayoutPercent;
        private LannenoTextBox txtProvisionCorrectionAbovePercent;
        private LannenoTextBox txtProvisionCorrectionAboveDifferenceValue;
        private LannenoMonthYearPicker txtValidFrom;
    }
}
