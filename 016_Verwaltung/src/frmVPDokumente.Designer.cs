using HiddenStrings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;

namespace Verwaltung
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmVPDokumente : Form
    {
        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private Button btnHidden;

        private Button btnOpen;

        private Button btnCreate;

        private Button btnClose;

        private Label lblDocuments;

        private Label lblTemplates;

        private ListBox lstDocuments;
        private ListBox lstTemplates;

        // Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            btnHidden = new Button();
            btnOpen = new Button();
            btnCreate = new Button();
            btnClose = new Button();
            lblDocuments = new Label();
            lblTemplates = new Label();
            lstDocuments = new ListBox();
            lstTemplates = new ListBox();
            SuspendLayout();
            btnHidden.Font = new Font(HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823625510), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            btnHidden.Location = new Point(294, 316);
            btnHidden.Name = HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060429115);
            btnHidden.Size = new Size(86, 24);
            btnHidden.TabIndex = 140;
            btnHidden.Text = HiddenText.Get(1894340142 ^ 1894341290); 
            btnHidden.UseVisualStyleBackColor = true;
            btnHidden.Visible = false;
            btnOpen.Font = new Font(HiddenText.Get(1438275633 >> 6 ^ 22441026), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            btnOpen.Location = new Point(699, 316);
            btnOpen.Name = HiddenText.Get(-1820329661 ^ -2096154982 ^ 276105175); 
            btnOpen.Size = new Size(127, 24);
            btnOpen.TabIndex = 139;
            btnOpen.Text = HiddenText.Get(-1714805011 ^ -1714426125);
            btnOpen.UseVisualStyleBackColor = true;
            btnOpen.Click += new EventHandler(btnOpen_Click);
            btnCreate.Font = new Font(HiddenText.Get(-1293483445 ^ -1293449367), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            btnCreate.Location = new Point(12, 316);
            btnCreate.Name = HiddenText.Get(-1909248522 ^ -1909004840);
            btnCreate.Size = new Size(276, 24);
            btnCreate.TabIndex = 138;
            btnCreate.Text = HiddenText.Get(-384709833 ^ -384564439);
            btnCreate.UseVisualStyleBackColor = true;
            btnCreate.Click += new EventHandler(btnCreate_Click);
            btnClose.Font = new Font(HiddenText.Get(-852842979 << 3 ^ 1767224778), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            btnClose.Location = new Point(832, 316);
            btnClose.Name = HiddenText.Get(-282746935 ^ 1886413205 ^ -1621666506); 
            btnClose.Size = new Size(118, 24);
            btnClose.TabIndex = 137;
            btnClose.Text = HiddenText.Get(~-256361088 ^ 256328753);
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            lblDocuments.AutoSize = true;
            lblDocuments.Font = new Font(HiddenText.Get(-2072176621 ^ -2072142543), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            lblDocuments.Location = new Point(300, 14);
            lblDocuments.Name = HiddenText.Get(unchecked(-(-653186460)) ^ 653221172); 
            lblDocuments.Size = new Size(151, 14);
            lblDocuments.TabIndex = 136;
            lblDocuments.Text = HiddenText.Get(2088647615 ^ 2088498161);
            lblTemplates.AutoSize = true;
            lblTemplates.Font = new Font(HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960714836), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            lblTemplates.Location = new Point(9, 14);
            lblTemplates.Name = HiddenText.Get(-282746935 ^ 1886413205 ^ -1621854618);
            lblTemplates.Size = new Size(127, 14);
            lblTemplates.TabIndex = 135;
            lblTemplates.Text = HiddenText.Get(unchecked(-(558261242)) ^ -558082938);
            lstDocuments.Font = new Font(HiddenText.Get(-1557102546 ^ -1557134068), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            lstDocuments.FormattingEnabled = true;
            lstDocuments.HorizontalScrollbar = true;
            lstDocuments.ItemHeight = 14;
            lstDocuments.Location = new Point(294, 40);
            lstDocuments.MultiColumn = true;
            lstDocuments.Name = HiddenText.Get(-2072176621 ^ -2072493953); 
            lstDocuments.ScrollAlwaysVisible = true;
            lstDocuments.SelectionMode = SelectionMode.MultiExtended;
            lstDocuments.Size = new Size(655, 270);
            lstDocuments.TabIndex = 134;
            lstDocuments.DoubleClick += new EventHandler(lstDocuments_DoubleClick);
            lstTemplates.Font = new Font(HiddenText.Get(~523308686 ^ -523340717), 8.25f, FontStyle.Bold, GraphicsUnit.Point, System.Convert.ToByte(0));
            lstTemplates.FormattingEnabled = true;
            lstTemplates.ItemHeight = 14;
            lstTemplates.Location = new Point(12, 40);
            lstTemplates.Name = HiddenText.Get(-2097144854 ^ -2096975796);
            lstTemplates.ScrollAlwaysVisible = true;
            lstTemplates.SelectionMode = SelectionMode.MultiExtended;
            lstTemplates.Size = new Size(276, 270);
            lstTemplates.TabIndex = 133;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(961, 343);
            ControlBox = false;
            Controls.Add(btnHidden);
            Controls.Add(btnOpen);
            Controls.Add(btnCreate);
            Controls.Add(btnClose);
            Controls.Add(lblDocuments);
            Controls.Add(lblTemplates);
            Controls.Add(lstDocuments);
            Controls.Add(lstTemplates);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = HiddenText.Get(1109902479 ^ 1109527589); 
            StartPosition = FormStartPosition.CenterScreen;
            Text = HiddenText.Get(1125730375 ^ 1125941485); 
            Load += new EventHandler(frmVPDokumente_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
