using Verwaltung.Properties;
namespace Verwaltung.Formulare;

partial class frmGasSPA_Uebersicht
{
    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (m_components != null))
        {
            m_components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer m_components;

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            m_components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            cmdCancel = new System.Windows.Forms.Button();
            txtKunde_Vorteil = new Classes.LannenoControls.LannenoTextBox();
            txtKunde_Ersparnis = new Classes.LannenoControls.LannenoTextBox();
            txtKunde_SPA_Modus = new Classes.LannenoControls.LannenoTextBox();
            lblKunde_Ersparnis = new System.Windows.Forms.Label();
            lblKunde_Ersparnis_2 = new System.Windows.Forms.Label();
            lblKunde_SPA_Modus = new System.Windows.Forms.Label();
            lblKunde_Vorteil = new System.Windows.Forms.Label();
            CommandButton4 = new System.Windows.Forms.Button();
            txtBeste_Vorteil = new Classes.LannenoControls.LannenoTextBox();
            txtBeste_Ersparnis = new Classes.LannenoControls.LannenoTextBox();
            txtBeste_SPA_Modus = new Classes.LannenoControls.LannenoTextBox();
            lblBeste_Ersparnis = new System.Windows.Forms.Label();
            lblBeste_Ersparnis_2 = new System.Windows.Forms.Label();
            lblBeste_SPA_Modus = new System.Windows.Forms.Label();
            CommandButton3 = new System.Windows.Forms.Button();
            Frame3 = new System.Windows.Forms.GroupBox();
            lblBeste_Vorteil = new System.Windows.Forms.Label();
            Frame4 = new System.Windows.Forms.GroupBox();
            grdIst = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(m_components);
            Frame1 = new System.Windows.Forms.GroupBox();
            Frame3.SuspendLayout();
            Frame4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdIst).BeginInit();
            ((System.ComponentModel.ISupportInitialize)((Telerik.WinControls.UI.RadGridView)grdIst).MasterTemplate).BeginInit();
            Frame1.SuspendLayout();
            SuspendLayout();
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            cmdCancel.Image = Resources.Cancel2;
            cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            cmdCancel.Location = new System.Drawing.Point(485, 561);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(195, 61);
            cmdCancel.TabIndex = 123;
            cmdCancel.Text = "Schließen";
            cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += cmdCancel_Click;
            // 
            // txtKunde_Vorteil
            // 
            txtKunde_Vorteil.EvaluationType = null;
            txtKunde_Vorteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtKunde_Vorteil.Location = new System.Drawing.Point(147, 79);
            txtKunde_Vorteil.Name = "txtKunde_Vorteil";
            txtKunde_Vorteil.Required = false;
            txtKunde_Vorteil.SetToolTip = "";
            txtKunde_Vorteil.Size = new System.Drawing.Size(90, 21);
            txtKunde_Vorteil.TabIndex = 96;
            txtKunde_Vorteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKunde_Ersparnis
            // 
            txtKunde_Ersparnis.EvaluationType = null;
            txtKunde_Ersparnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtKunde_Ersparnis.Location = new System.Drawing.Point(147, 51);
            txtKunde_Ersparnis.Name = "txtKunde_Ersparnis";
            txtKunde_Ersparnis.Required = false;
            txtKunde_Ersparnis.SetToolTip = "";
            txtKunde_Ersparnis.Size = new System.Drawing.Size(90, 21);
            txtKunde_Ersparnis.TabIndex = 93;
            txtKunde_Ersparnis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtKunde_SPA_Modus
            // 
            txtKunde_SPA_Modus.EvaluationType = null;
            txtKunde_SPA_Modus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtKunde_SPA_Modus.Location = new System.Drawing.Point(147, 22);
            txtKunde_SPA_Modus.Name = "txtKunde_SPA_Modus";
            txtKunde_SPA_Modus.Required = false;
            txtKunde_SPA_Modus.SetToolTip = "";
            txtKunde_SPA_Modus.Size = new System.Drawing.Size(297, 21);
            txtKunde_SPA_Modus.TabIndex = 89;
            // 
            // lblKunde_Ersparnis
            // 
            lblKunde_Ersparnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblKunde_Ersparnis.Location = new System.Drawing.Point(12, 53);
            lblKunde_Ersparnis.Name = "lblKunde_Ersparnis";
            lblKunde_Ersparnis.Size = new System.Drawing.Size(122, 18);
            lblKunde_Ersparnis.TabIndex = 95;
            lblKunde_Ersparnis.Text = "Ersparnis pro Jahr";
            // 
            // lblKunde_Ersparnis_2
            // 
            lblKunde_Ersparnis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblKunde_Ersparnis_2.Location = new System.Drawing.Point(243, 56);
            lblKunde_Ersparnis_2.Name = "lblKunde_Ersparnis_2";
            lblKunde_Ersparnis_2.Size = new System.Drawing.Size(13, 17);
            lblKunde_Ersparnis_2.TabIndex = 94;
            lblKunde_Ersparnis_2.Text = "€";
            // 
            // lblKunde_SPA_Modus
            // 
            lblKunde_SPA_Modus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblKunde_SPA_Modus.Location = new System.Drawing.Point(12, 25);
            lblKunde_SPA_Modus.Name = "lblKunde_SPA_Modus";
            lblKunde_SPA_Modus.Size = new System.Drawing.Size(122, 18);
            lblKunde_SPA_Modus.TabIndex = 90;
            lblKunde_SPA_Modus.Text = "SPA-Modus";
            // 
            // lblKunde_Vorteil
            // 
            lblKunde_Vorteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblKunde_Vorteil.Location = new System.Drawing.Point(12, 80);
            lblKunde_Vorteil.Name = "lblKunde_Vorteil";
            lblKunde_Vorteil.Size = new System.Drawing.Size(134, 25);
            lblKunde_Vorteil.TabIndex = 88;
            lblKunde_Vorteil.Text = "Status";
            // 
            // CommandButton4
            // 
            CommandButton4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CommandButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            CommandButton4.Image = Resources.propertiesORoptions;
            CommandButton4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            CommandButton4.Location = new System.Drawing.Point(485, 324);
            CommandButton4.Name = "CommandButton4";
            CommandButton4.Size = new System.Drawing.Size(195, 110);
            CommandButton4.TabIndex = 122;
            CommandButton4.Text = "Detailinformationen zum\r\nbesten SPA-Modus abrufen";
            CommandButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CommandButton4.UseVisualStyleBackColor = true;
            CommandButton4.Click += CommandButton4_Click;
            // 
            // txtBeste_Vorteil
            // 
            txtBeste_Vorteil.EvaluationType = null;
            txtBeste_Vorteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtBeste_Vorteil.Location = new System.Drawing.Point(145, 82);
            txtBeste_Vorteil.Name = "txtBeste_Vorteil";
            txtBeste_Vorteil.Required = false;
            txtBeste_Vorteil.SetToolTip = "";
            txtBeste_Vorteil.Size = new System.Drawing.Size(90, 21);
            txtBeste_Vorteil.TabIndex = 87;
            txtBeste_Vorteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBeste_Ersparnis
            // 
            txtBeste_Ersparnis.EvaluationType = null;
            txtBeste_Ersparnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtBeste_Ersparnis.Location = new System.Drawing.Point(145, 54);
            txtBeste_Ersparnis.Name = "txtBeste_Ersparnis";
            txtBeste_Ersparnis.Required = false;
            txtBeste_Ersparnis.SetToolTip = "";
            txtBeste_Ersparnis.Size = new System.Drawing.Size(90, 21);
            txtBeste_Ersparnis.TabIndex = 84;
            txtBeste_Ersparnis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBeste_SPA_Modus
            // 
            txtBeste_SPA_Modus.EvaluationType = null;
            txtBeste_SPA_Modus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            txtBeste_SPA_Modus.Location = new System.Drawing.Point(145, 27);
            txtBeste_SPA_Modus.Name = "txtBeste_SPA_Modus";
            txtBeste_SPA_Modus.Required = false;
            txtBeste_SPA_Modus.SetToolTip = "";
            txtBeste_SPA_Modus.Size = new System.Drawing.Size(297, 21);
            txtBeste_SPA_Modus.TabIndex = 80;
            // 
            // lblBeste_Ersparnis
            // 
            lblBeste_Ersparnis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblBeste_Ersparnis.Location = new System.Drawing.Point(10, 56);
            lblBeste_Ersparnis.Name = "lblBeste_Ersparnis";
            lblBeste_Ersparnis.Size = new System.Drawing.Size(122, 18);
            lblBeste_Ersparnis.TabIndex = 86;
            lblBeste_Ersparnis.Text = "Ersparnis pro Jahr";
            // 
            // lblBeste_Ersparnis_2
            // 
            lblBeste_Ersparnis_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblBeste_Ersparnis_2.Location = new System.Drawing.Point(241, 59);
            lblBeste_Ersparnis_2.Name = "lblBeste_Ersparnis_2";
            lblBeste_Ersparnis_2.Size = new System.Drawing.Size(13, 17);
            lblBeste_Ersparnis_2.TabIndex = 85;
            lblBeste_Ersparnis_2.Text = "€";
            // 
            // lblBeste_SPA_Modus
            // 
            lblBeste_SPA_Modus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblBeste_SPA_Modus.Location = new System.Drawing.Point(10, 30);
            lblBeste_SPA_Modus.Name = "lblBeste_SPA_Modus";
            lblBeste_SPA_Modus.Size = new System.Drawing.Size(122, 18);
            lblBeste_SPA_Modus.TabIndex = 81;
            lblBeste_SPA_Modus.Text = "SPA-Modus";
            // 
            // CommandButton3
            // 
            CommandButton3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            CommandButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            CommandButton3.Image = Resources.propertiesORoptions;
            CommandButton3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            CommandButton3.Location = new System.Drawing.Point(485, 444);
            CommandButton3.Name = "CommandButton3";
            CommandButton3.Size = new System.Drawing.Size(195, 107);
            CommandButton3.TabIndex = 121;
            CommandButton3.Text = "Detailinformationen zu\r\nIhrem SPA-Modus abrufen";
            CommandButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            CommandButton3.UseVisualStyleBackColor = true;
            CommandButton3.Click += CommandButton3_Click;
            // 
            // Frame3
            // 
            Frame3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Frame3.Controls.Add(txtBeste_Vorteil);
            Frame3.Controls.Add(txtBeste_Ersparnis);
            Frame3.Controls.Add(txtBeste_SPA_Modus);
            Frame3.Controls.Add(lblBeste_Ersparnis);
            Frame3.Controls.Add(lblBeste_Ersparnis_2);
            Frame3.Controls.Add(lblBeste_SPA_Modus);
            Frame3.Controls.Add(lblBeste_Vorteil);
            Frame3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Frame3.ForeColor = System.Drawing.Color.DarkGreen;
            Frame3.Location = new System.Drawing.Point(12, 317);
            Frame3.Name = "Frame3";
            Frame3.Size = new System.Drawing.Size(456, 117);
            Frame3.TabIndex = 120;
            Frame3.TabStop = false;
            Frame3.Text = "Variante mit dem geringsten Netzentgelt";
            // 
            // lblBeste_Vorteil
            // 
            lblBeste_Vorteil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblBeste_Vorteil.Location = new System.Drawing.Point(10, 83);
            lblBeste_Vorteil.Name = "lblBeste_Vorteil";
            lblBeste_Vorteil.Size = new System.Drawing.Size(134, 25);
            lblBeste_Vorteil.TabIndex = 78;
            lblBeste_Vorteil.Text = "Status";
            // 
            // Frame4
            // 
            Frame4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Frame4.Controls.Add(grdIst);
            Frame4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Frame4.Location = new System.Drawing.Point(12, 12);
            Frame4.Name = "Frame4";
            Frame4.Size = new System.Drawing.Size(668, 295);
            Frame4.TabIndex = 118;
            Frame4.TabStop = false;
            Frame4.Text = "Variante";
            // 
            // grdIst
            // 
            grdIst.AutoLayout = false;
            grdIst.Dock = System.Windows.Forms.DockStyle.Fill;
            grdIst.HierachyLevel = 0;
            grdIst.IDColumnName = null;
            grdIst.Location = new System.Drawing.Point(3, 17);
            grdIst.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            grdIst.MasterTemplate.AllowAddNewRow = false;
            grdIst.MasterTemplate.AllowDeleteRow = false;
            grdIst.MasterTemplate.AllowEditRow = false;
            grdIst.MasterTemplate.AllowRowResize = false;
            grdIst.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            grdIst.MasterTemplate.EnableFiltering = true;
            grdIst.MasterTemplate.EnableGrouping = false;
            grdIst.MasterTemplate.MultiSelect = true;
            grdIst.MasterTemplate.ViewDefinition = tableViewDefinition1;
            grdIst.Name = "grdIst";
            grdIst.SelectedTemplate = null;
            grdIst.ShowAssignedColumnsOnly = false;
            grdIst.Size = new System.Drawing.Size(662, 275);
            grdIst.TabIndex = 0;
            grdIst.TitleText = "Ergebnis:";
            grdIst.CellDoubleClick += grdIst_CellDoubleClick;
            // 
            // Frame1
            // 
            Frame1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            Frame1.Controls.Add(txtKunde_Vorteil);
            Frame1.Controls.Add(txtKunde_Ersparnis);
            Frame1.Controls.Add(txtKunde_SPA_Modus);
            Frame1.Controls.Add(lblKunde_Ersparnis);
            Frame1.Controls.Add(lblKunde_Ersparnis_2);
            Frame1.Controls.Add(lblKunde_SPA_Modus);
            Frame1.Controls.Add(lblKunde_Vorteil);
            Frame1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Frame1.ForeColor = System.Drawing.Color.DarkBlue;
            Frame1.Location = new System.Drawing.Point(12, 437);
            Frame1.Name = "Frame1";
            Frame1.Size = new System.Drawing.Size(456, 114);
            Frame1.TabIndex = 119;
            Frame1.TabStop = false;
            Frame1.Text = "Ihr derzeitiger SPA-Modus";
            // 
            // frmGasSPA_Uebersicht
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(695, 636);
            Controls.Add(cmdCancel);
            Controls.Add(CommandButton4);
            Controls.Add(CommandButton3);
            Controls.Add(Frame3);
            Controls.Add(Frame4);
            Controls.Add(Frame1);
            MinimumSize = new System.Drawing.Size(700, 620);
            Name = "frmGasSPA_Uebersicht";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Alle SPA-Modi im Vergleich";
            Load += frmGasSPA_Uebersicht_Load;
            Frame3.ResumeLayout(false);
            Frame3.PerformLayout();
            Frame4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)((Telerik.WinControls.UI.RadGridView)grdIst).MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdIst).EndInit();
            Frame1.ResumeLayout(false);
            Frame1.PerformLayout();
            ResumeLayout(false);
    }

    public System.Windows.Forms.GroupBox Frame4;
    private System.Windows.Forms.GroupBox Frame1;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdIst;
    private System.Windows.Forms.GroupBox Frame3;
    private System.Windows.Forms.Button CommandButton4;
    private System.Windows.Forms.Button CommandButton3;
    private System.Windows.Forms.Button cmdCancel;
    public Classes.LannenoControls.LannenoTextBox txtKunde_Vorteil;
    public Classes.LannenoControls.LannenoTextBox txtKunde_Ersparnis;
    public Classes.LannenoControls.LannenoTextBox txtKunde_SPA_Modus;
    public System.Windows.Forms.Label lblKunde_Ersparnis;
    public System.Windows.Forms.Label lblKunde_Ersparnis_2;
    public System.Windows.Forms.Label lblKunde_SPA_Modus;
    public System.Windows.Forms.Label lblKunde_Vorteil;
    public Classes.LannenoControls.LannenoTextBox txtBeste_Vorteil;
    public Classes.LannenoControls.LannenoTextBox txtBeste_Ersparnis;
    public Classes.LannenoControls.LannenoTextBox txtBeste_SPA_Modus;
    public System.Windows.Forms.Label lblBeste_Ersparnis;
    public System.Windows.Forms.Label lblBeste_Ersparnis_2;
    public System.Windows.Forms.Label lblBeste_SPA_Modus;
    public System.Windows.Forms.Label lblBeste_Vorteil;
    #endregion
}
