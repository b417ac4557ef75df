namespace lanneno.UI.Forms.Controls
{
    partial class LannenoMonthYearPicker
    {
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> Clean up any resources being used. </summary>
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

        /// <summary> Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.txtYear = new lanneno.UI.Forms.Controls.LannenoMaskedTextBox();
            this.lblYear = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cboMonth = new lanneno.UI.Forms.Controls.LannenoMonthComboBox();
            this.lblMonth = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.SuspendLayout();
            // 
            // txtYear
            // 
            this.txtYear.BackColor = System.Drawing.SystemColors.Window;
            this.txtYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYear.EvaluationType = System.TypeCode.Int32;
            this.txtYear.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtYear.Location = new System.Drawing.Point(140, 0);
            this.txtYear.Mask = "0000";
            this.txtYear.Name = "txtYear";
            this.txtYear.Required = false;
            this.txtYear.Size = new System.Drawing.Size(47, 20);
            this.txtYear.TabIndex = 1;
            this.txtYear.ToolTipText = "";
            this.txtYear.ValidatingType = typeof(int);
            this.txtYear.Validating += new System.ComponentModel.CancelEventHandler(this.txtYear_Validating);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblYear.Location = new System.Drawing.Point(108, 0);
            this.lblYear.Name = "lblYear";
            this.lblYear.Padding = new System.Windows.Forms.Padding(5, 3, 0, 0);
            this.lblYear.Size = new System.Drawing.Size(32, 16);
            this.lblYear.TabIndex = 3;
            this.lblYear.Text = "Jahr";
            // 
            // cboMonth
            // 
            this.cboMonth.AllowMouseWheel = false;
            this.cboMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(37, 0);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(71, 21);
            this.cboMonth.TabIndex = 0;
            this.cboMonth.ToolTipText = "";
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblMonth.Location = new System.Drawing.Point(0, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblMonth.Size = new System.Drawing.Size(37, 16);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Text = "Monat";
            // 
            // LannenoMonthYearPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.cboMonth);
            this.Controls.Add(this.lblMonth);
            this.Name = "LannenoMonthYearPicker";
            this.Size = new System.Drawing.Size(187, 21);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.LannenoMonthYearPicker_Validating);
            this.Validated += new System.EventHandler(this.LannenoMonthYearPicker_Validated);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LannenoMonthComboBox cboMonth;
        private LannenoMaskedTextBox txtYear;
        private LannenoLabel lblMonth;
        private LannenoLabel lblYear;

    }
}
