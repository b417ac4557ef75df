using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    partial class ProvisionPaymentRulesMainPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs bindingDataSet;
        private long idVp;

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
            this.tabControl1 = new lanneno.UI.Forms.Controls.LannenoTabControl();
            this.lblHeadline = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.bindingDataSet = new lanneno.Data.ProvisionPaymentRules.ProvisionPaymentRulesDs();
            ((System.ComponentModel.ISupportInitialize)(this.bindingDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(400, 195);
            this.tabControl1.TabIndex = 0;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeadline.Location = new System.Drawing.Point(0, 0);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(400, 31);
            this.lblHeadline.TabIndex = 1;
            this.lblHeadline.Text = "Einträge überschreiben die Standardwerte der entsprechenden Provision, ohne Eintr" +
    "äge gelten die Standardwerte.\r\n";
            // 
            // bindingDataSet
            // 
            this.bindingDataSet.DataSetName = "ProvisionPaymentRulesDs";
            this.bindingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ProvisionPaymentRulesMainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblHeadline);
            this.MinimumSize = new System.Drawing.Size(400, 220);
            this.Name = "ProvisionPaymentRulesMainPanel";
            this.Size = new System.Drawing.Size(400, 226);
            ((System.ComponentModel.ISupportInitialize)(this.bindingDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private LannenoTabControl tabControl1;
        private LannenoLabel lblHeadline;
    }
}
