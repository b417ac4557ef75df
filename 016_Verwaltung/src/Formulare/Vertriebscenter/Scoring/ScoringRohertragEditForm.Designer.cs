namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    partial class ScoringRohertragEditForm
    {
        #region private Variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadButton SaveBT;
        private Telerik.WinControls.UI.RadButton CancelBT;
        private Telerik.WinControls.UI.RadLabel ScoringRohertragProducktLbl;
        private Telerik.WinControls.UI.RadLabel ScoringRohertragVonLabel;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ScoringRohertragProducktCB;
        private RadLabel ScoringRohertragBisLabel;
        private RadSpinEditor ScoringRohertragVonSpinEditor;
        private RadSpinEditor ScoringRohertragBisSpinEditor;
        private RadSpinEditor ScoringRohertragPunkteSpinEditor;
        private RadLabel ScoringRohertragPunkteLabel;
        private RadLabel ScoringRohertragVonUnitLabel;
        private RadLabel ScoringRohertragBisUnitLabel;

        #endregion private Variables

        #region Dispose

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

        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SaveBT = new RadButton();
            CancelBT = new RadButton();
            ScoringRohertragProducktLbl = new RadLabel();
            ScoringRohertragVonLabel = new RadLabel();
            ScoringRohertragProducktCB = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ScoringRohertragBisLabel = new RadLabel();
            ScoringRohertragVonSpinEditor = new RadSpinEditor();
            ScoringRohertragBisSpinEditor = new RadSpinEditor();
            ScoringRohertragPunkteSpinEditor = new RadSpinEditor();
            ScoringRohertragPunkteLabel = new RadLabel();
            ScoringRohertragVonUnitLabel = new RadLabel();
            ScoringRohertragBisUnitLabel = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)SaveBT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CancelBT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragProducktLbl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragProducktCB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonSpinEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisSpinEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragPunkteSpinEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragPunkteLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonUnitLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisUnitLabel).BeginInit();
            SuspendLayout();
            // 
            // SaveBT
            // 
            SaveBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveBT.Location = new System.Drawing.Point(117, 287);
            SaveBT.Name = "SaveBT";
            SaveBT.Size = new System.Drawing.Size(90, 32);
            SaveBT.TabIndex = 11;
            SaveBT.Text = ",,Übernehmen,,";
            SaveBT.Click += SaveBT_Click;
            // 
            // CancelBT
            // 
            CancelBT.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            CancelBT.DialogResult = DialogResult.Cancel;
            CancelBT.Location = new System.Drawing.Point(215, 287);
            CancelBT.Name = "CancelBT";
            CancelBT.Size = new System.Drawing.Size(90, 32);
            CancelBT.TabIndex = 10;
            CancelBT.Text = "Abbrechen";
            CancelBT.Click += CancelBT_Click;
            // 
            // ScoringRohertragProducktLbl
            // 
            ScoringRohertragProducktLbl.Location = new System.Drawing.Point(12, 12);
            ScoringRohertragProducktLbl.Name = "ScoringRohertragProducktLbl";
            ScoringRohertragProducktLbl.Size = new System.Drawing.Size(46, 18);
            ScoringRohertragProducktLbl.TabIndex = 0;
            ScoringRohertragProducktLbl.Text = "Produkt :";
            // 
            // ScoringRohertragVonLabel
            // 
            ScoringRohertragVonLabel.Location = new System.Drawing.Point(12, 67);
            ScoringRohertragVonLabel.Name = "ScoringRohertragVonLabel";
            ScoringRohertragVonLabel.Size = new System.Drawing.Size(78, 18);
            ScoringRohertragVonLabel.TabIndex = 2;
            ScoringRohertragVonLabel.Text = "Rohertrag von :";
            // 
            // ScoringRohertragProducktCB
            // 
            ScoringRohertragProducktCB.DefaultItemsCountInDropDown = 12;
            ScoringRohertragProducktCB.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ScoringRohertragProducktCB.Location = new System.Drawing.Point(12, 36);
            ScoringRohertragProducktCB.Name = "ScoringRohertragProducktCB";
            ScoringRohertragProducktCB.Required = false;
            ScoringRohertragProducktCB.Size = new System.Drawing.Size(145, 18);
            ScoringRohertragProducktCB.TabIndex = 1;
            ScoringRohertragProducktCB.SelectedValueChanged += hasDataChanged;
            // 
            // ScoringRohertragBisLabel
            // 
            ScoringRohertragBisLabel.Location = new System.Drawing.Point(12, 125);
            ScoringRohertragBisLabel.Name = "ScoringRohertragBisLabel";
            ScoringRohertragBisLabel.Size = new System.Drawing.Size(73, 18);
            ScoringRohertragBisLabel.TabIndex = 5;
            ScoringRohertragBisLabel.Text = "Rohertrag bis :";
            // 
            // VonSpinEditor
            // 
            ScoringRohertragVonSpinEditor.DecimalPlaces = 2;
            ScoringRohertragVonSpinEditor.Increment = new decimal(new[] { 1000, 0, 0, 0 });
            ScoringRohertragVonSpinEditor.Location = new System.Drawing.Point(12, 91);
            ScoringRohertragVonSpinEditor.Name = "ScoringRohertragVonSpinEditor";
            ScoringRohertragVonSpinEditor.Size = new System.Drawing.Size(145, 20);
            ScoringRohertragVonSpinEditor.TabIndex = 3;
            ScoringRohertragVonSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            ScoringRohertragVonSpinEditor.ThousandsSeparator = true;
            ScoringRohertragVonSpinEditor.ValueChanged += hasDataChanged;
            // 
            // BisSpinEditor
            // 
            ScoringRohertragBisSpinEditor.DecimalPlaces = 2;
            ScoringRohertragBisSpinEditor.Increment = new decimal(new[] { 1000, 0, 0, 0 });
            ScoringRohertragBisSpinEditor.Location = new System.Drawing.Point(12, 149);
            ScoringRohertragBisSpinEditor.Name = "ScoringRohertragBisSpinEditor";
            ScoringRohertragBisSpinEditor.Size = new System.Drawing.Size(145, 20);
            ScoringRohertragBisSpinEditor.TabIndex = 6;
            ScoringRohertragBisSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            ScoringRohertragBisSpinEditor.ThousandsSeparator = true;
            ScoringRohertragBisSpinEditor.ValueChanged += hasDataChanged;
            // 
            // PunkteSpinEditor
            // 
            ScoringRohertragPunkteSpinEditor.Location = new System.Drawing.Point(12, 208);
            ScoringRohertragPunkteSpinEditor.Maximum = new decimal(new[] { 50, 0, 0, 0 });
            ScoringRohertragPunkteSpinEditor.Minimum = new decimal(new[] { 1, 0, 0, 0 });
            ScoringRohertragPunkteSpinEditor.Name = "ScoringRohertragPunkteSpinEditor";
            ScoringRohertragPunkteSpinEditor.NullableValue = new decimal?(new decimal(new[] { 1, 0, 0, 0 }));
            ScoringRohertragPunkteSpinEditor.Size = new System.Drawing.Size(145, 20);
            ScoringRohertragPunkteSpinEditor.TabIndex = 9;
            ScoringRohertragPunkteSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            ScoringRohertragPunkteSpinEditor.ThousandsSeparator = true;
            ScoringRohertragPunkteSpinEditor.Value = new decimal(new[] { 1, 0, 0, 0 });
            ScoringRohertragPunkteSpinEditor.ValueChanged += hasDataChanged;
            // 
            // PunkteLabel
            // 
            ScoringRohertragPunkteLabel.Location = new System.Drawing.Point(12, 184);
            ScoringRohertragPunkteLabel.Name = "ScoringRohertragPunkteLabel";
            ScoringRohertragPunkteLabel.Size = new System.Drawing.Size(41, 18);
            ScoringRohertragPunkteLabel.TabIndex = 8;
            ScoringRohertragPunkteLabel.Text = "Punkte :";
            // 
            // ScoringRohertragVonUnitLabel
            // 
            ScoringRohertragVonUnitLabel.Location = new System.Drawing.Point(163, 92);
            ScoringRohertragVonUnitLabel.Name = "ScoringRohertragVonUnitLabel";
            ScoringRohertragVonUnitLabel.Size = new System.Drawing.Size(29, 18);
            ScoringRohertragVonUnitLabel.TabIndex = 4;
            ScoringRohertragVonUnitLabel.Text = "bis :";
            // 
            // ScoringRohertragBisUnitLabel
            // 
            ScoringRohertragBisUnitLabel.Location = new System.Drawing.Point(163, 150);
            ScoringRohertragBisUnitLabel.Name = "ScoringRohertragBisUnitLabel";
            ScoringRohertragBisUnitLabel.Size = new System.Drawing.Size(29, 18);
            ScoringRohertragBisUnitLabel.TabIndex = 7;
            ScoringRohertragBisUnitLabel.Text = "Punkte :";
            // 
            // ScoringRohertragEditForm
            // 
            AcceptButton = SaveBT;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = CancelBT;
            ClientSize = new System.Drawing.Size(317, 331);
            Controls.Add(ScoringRohertragBisUnitLabel);
            Controls.Add(ScoringRohertragVonUnitLabel);
            Controls.Add(ScoringRohertragPunkteSpinEditor);
            Controls.Add(ScoringRohertragPunkteLabel);
            Controls.Add(ScoringRohertragBisSpinEditor);
            Controls.Add(ScoringRohertragVonSpinEditor);
            Controls.Add(ScoringRohertragBisLabel);
            Controls.Add(ScoringRohertragProducktCB);
            Controls.Add(ScoringRohertragVonLabel);
            Controls.Add(ScoringRohertragProducktLbl);
            Controls.Add(SaveBT);
            Controls.Add(CancelBT);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ScoringRohertragEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Bearbeiten";
            FormClosing += ScoringRohertragEditForm_FormClosing;
            Load += ScoringRohertragEditForm_Load;
            ((System.ComponentModel.ISupportInitialize)SaveBT).EndInit();
            ((System.ComponentModel.ISupportInitialize)CancelBT).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragProducktLbl).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragProducktCB).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonSpinEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisSpinEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragPunkteSpinEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragPunkteLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragVonUnitLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScoringRohertragBisUnitLabel).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
