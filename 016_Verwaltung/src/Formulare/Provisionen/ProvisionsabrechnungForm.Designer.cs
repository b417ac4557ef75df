namespace Verwaltung.Formulare.Provisionen
{
    partial class ProvisionsabrechnungForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.m_gridProvisionsabrechnungen = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_splitContainer = new Telerik.WinControls.UI.RadSplitContainer();
            this.m_splitPanelProvisionsabrechnungen = new Telerik.WinControls.UI.SplitPanel();
            this.m_splitPanelFileImportLog = new Telerik.WinControls.UI.SplitPanel();
            this.m_textBoxFileImportLog = new Telerik.WinControls.UI.RadTextBoxControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_buttonAbrechnungAnlegen = new Telerik.WinControls.UI.RadButton();
            this.m_buttonAbrechnungenStornieren = new Telerik.WinControls.UI.RadButton();
            this.m_buttonImportFile = new Telerik.WinControls.UI.RadButton();
            this.fadingRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.m_worker_LoadProvisionsabrechnungen = new System.ComponentModel.BackgroundWorker();
            this.m_worker_SpeichereProvisionsabrechnung = new System.ComponentModel.BackgroundWorker();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.m_worker_ImportProvisionsabrechnungFile = new System.ComponentModel.BackgroundWorker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.m_worker_ProvisionsabrechnungenStornieren = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridProvisionsabrechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridProvisionsabrechnungen.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer)).BeginInit();
            this.m_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitPanelProvisionsabrechnungen)).BeginInit();
            this.m_splitPanelProvisionsabrechnungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_splitPanelFileImportLog)).BeginInit();
            this.m_splitPanelFileImportLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_textBoxFileImportLog)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonAbrechnungAnlegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonAbrechnungenStornieren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonImportFile)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // radButton1
            // 
            this.radButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.radButton1.Location = new System.Drawing.Point(1731, 6);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(110, 24);
            this.radButton1.TabIndex = 0;
            this.radButton1.Text = "Schließen";
            this.radButton1.ThemeName = "Fluent";
            // 
            // m_gridProvisionsabrechnungen
            // 
            this.m_gridProvisionsabrechnungen.BackColor = System.Drawing.Color.Transparent;
            this.m_gridProvisionsabrechnungen.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_gridProvisionsabrechnungen.Dock = System.Windows.Forms.DockStyle.Fill;

            this.m_gridProvisionsabrechnungen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_gridProvisionsabrechnungen.ForeColor = System.Drawing.Color.Black;
            this.m_gridProvisionsabrechnungen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.m_gridProvisionsabrechnungen.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.m_gridProvisionsabrechnungen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowAddNewRow = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowCellContextMenu = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowColumnChooser = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowDeleteRow = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowDragToGroup = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.m_gridProvisionsabrechnungen.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ProvisionsabrechnungID";
            gridViewDecimalColumn1.HeaderText = "ID";
            gridViewDecimalColumn1.Name = "ProvisionsabrechnungID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 42;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "Abrechnungsdatum";
            gridViewDateTimeColumn1.HeaderText = "Abrechnungsdatum";
            gridViewDateTimeColumn1.Name = "Abrechnungsdatum";
            gridViewDateTimeColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDateTimeColumn1.Width = 157;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "AbrechnungshoeheProzent";
            gridViewDecimalColumn2.FormatInfo = new System.Globalization.CultureInfo("de-DE");
            gridViewDecimalColumn2.HeaderText = "Abrechnungshöhe (%)";
            gridViewDecimalColumn2.Name = "AbrechnungshoeheProzent";
            gridViewDecimalColumn2.Width = 152;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "StorniertAm";
            gridViewDateTimeColumn2.HeaderText = "Storniert am";
            gridViewDateTimeColumn2.Name = "StorniertAm";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 157;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "StorniertVon";
            gridViewComboBoxColumn1.HeaderText = "Storniert von";
            gridViewComboBoxColumn1.Name = "StorniertVon";
            gridViewComboBoxColumn1.ReadOnly = true;
            gridViewComboBoxColumn1.Width = 105;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "AngelegtAm";
            gridViewDateTimeColumn3.HeaderText = "Angelegt am";
            gridViewDateTimeColumn3.Name = "AngelegtAm";
            gridViewDateTimeColumn3.ReadOnly = true;
            gridViewDateTimeColumn3.Width = 157;
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "AngelegtVon";
            gridViewComboBoxColumn2.HeaderText = "Angelegt von";
            gridViewComboBoxColumn2.Name = "AngelegtVon";
            gridViewComboBoxColumn2.ReadOnly = true;
            gridViewComboBoxColumn2.Width = 105;
            gridViewDateTimeColumn4.EnableExpressionEditor = false;
            gridViewDateTimeColumn4.FieldName = "BearbeitetAm";
            gridViewDateTimeColumn4.HeaderText = "Bearbeitet am";
            gridViewDateTimeColumn4.Name = "BearbeitetAm";
            gridViewDateTimeColumn4.ReadOnly = true;
            gridViewDateTimeColumn4.Width = 157;
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "BearbeitetVon";
            gridViewComboBoxColumn3.HeaderText = "Bearbeitet von";
            gridViewComboBoxColumn3.Name = "BearbeitetVon";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.Width = 96;
            this.m_gridProvisionsabrechnungen.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDateTimeColumn2,
            gridViewComboBoxColumn1,
            gridViewDateTimeColumn3,
            gridViewComboBoxColumn2,
            gridViewDateTimeColumn4,
            gridViewComboBoxColumn3});
            this.m_gridProvisionsabrechnungen.MasterTemplate.EnableFiltering = true;
            this.m_gridProvisionsabrechnungen.MasterTemplate.MultiSelect = true;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "Abrechnungsdatum";
            this.m_gridProvisionsabrechnungen.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.m_gridProvisionsabrechnungen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.m_gridProvisionsabrechnungen.Name = "m_gridProvisionsabrechnungen";
            this.m_gridProvisionsabrechnungen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_gridProvisionsabrechnungen.ShowGroupPanel = false;
            this.m_gridProvisionsabrechnungen.Size = new System.Drawing.Size(1158, 821);
            this.m_gridProvisionsabrechnungen.TabIndex = 0;
            this.m_gridProvisionsabrechnungen.ThemeName = "Fluent";
            this.m_gridProvisionsabrechnungen.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.m_gridProvisionsabrechnungen_CellBeginEdit);
            this.m_gridProvisionsabrechnungen.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.m_gridProvisionsabrechnungen_CellValueChanged);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.AssociatedControl = this.panel2;
            this.radWaitingBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radWaitingBar1.Location = new System.Drawing.Point(0, 0);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.ShowText = true;
            this.radWaitingBar1.Size = new System.Drawing.Size(1110, 836);
            this.radWaitingBar1.TabIndex = 3;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.fadingRingWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.FadingRing;
            this.radWaitingBar1.WaitingStep = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.m_splitContainer);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1853, 867);
            this.panel2.TabIndex = 1;
            // 
            // m_splitContainer
            // 
            this.m_splitContainer.Controls.Add(this.m_splitPanelProvisionsabrechnungen);
            this.m_splitContainer.Controls.Add(this.m_splitPanelFileImportLog);
            this.m_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_splitContainer.Location = new System.Drawing.Point(0, 46);

            this.m_splitContainer.Name = "m_splitContainer";
            this.m_splitContainer.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.m_splitContainer.Size = new System.Drawing.Size(1853, 821);
            this.m_splitContainer.TabIndex = 2;
            this.m_splitContainer.TabStop = false;
            // 
            // m_splitPanelProvisionsabrechnungen
            // 
            this.m_splitPanelProvisionsabrechnungen.Controls.Add(this.m_gridProvisionsabrechnungen);
            this.m_splitPanelProvisionsabrechnungen.Location = new System.Drawing.Point(0, 0);
            this.m_splitPanelProvisionsabrechnungen.Name = "m_splitPanelProvisionsabrechnungen";
            this.m_splitPanelProvisionsabrechnungen.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.m_splitPanelProvisionsabrechnungen.Size = new System.Drawing.Size(1158, 821);
            this.m_splitPanelProvisionsabrechnungen.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.1262845F, 0F);
            this.m_splitPanelProvisionsabrechnungen.SizeInfo.SplitterCorrection = new System.Drawing.Size(101, 0);
            this.m_splitPanelProvisionsabrechnungen.TabIndex = 0;
            this.m_splitPanelProvisionsabrechnungen.TabStop = false;
            this.m_splitPanelProvisionsabrechnungen.Text = "splitPanel1";
            // 
            // m_splitPanelFileImportLog
            // 
            this.m_splitPanelFileImportLog.Controls.Add(this.m_textBoxFileImportLog);
            this.m_splitPanelFileImportLog.Location = new System.Drawing.Point(1162, 0);
            this.m_splitPanelFileImportLog.Name = "m_splitPanelFileImportLog";
            this.m_splitPanelFileImportLog.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.m_splitPanelFileImportLog.Size = new System.Drawing.Size(691, 821);
            this.m_splitPanelFileImportLog.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.1262845F, 0F);
            this.m_splitPanelFileImportLog.SizeInfo.SplitterCorrection = new System.Drawing.Size(-101, 0);
            this.m_splitPanelFileImportLog.TabIndex = 1;
            this.m_splitPanelFileImportLog.TabStop = false;
            this.m_splitPanelFileImportLog.Text = "splitPanel2";
            // 
            // m_textBoxFileImportLog
            // 
            this.m_textBoxFileImportLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_textBoxFileImportLog.IsReadOnly = true;
            this.m_textBoxFileImportLog.Location = new System.Drawing.Point(0, 0);
            this.m_textBoxFileImportLog.Multiline = true;
            this.m_textBoxFileImportLog.Name = "m_textBoxFileImportLog";
            this.m_textBoxFileImportLog.Size = new System.Drawing.Size(691, 821);
            this.m_textBoxFileImportLog.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.m_buttonAbrechnungAnlegen);
            this.panel1.Controls.Add(this.m_buttonAbrechnungenStornieren);
            this.panel1.Controls.Add(this.m_buttonImportFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1853, 46);
            this.panel1.TabIndex = 1;
            // 
            // m_buttonAbrechnungAnlegen
            // 
            this.m_buttonAbrechnungAnlegen.Location = new System.Drawing.Point(487, 11);
            this.m_buttonAbrechnungAnlegen.Name = "m_buttonAbrechnungAnlegen";
            this.m_buttonAbrechnungAnlegen.Size = new System.Drawing.Size(251, 24);
            this.m_buttonAbrechnungAnlegen.TabIndex = 3;
            this.m_buttonAbrechnungAnlegen.Text = "Einzelne Abrechnung anlegen";
            this.m_buttonAbrechnungAnlegen.ThemeName = "Fluent";
            this.m_buttonAbrechnungAnlegen.Click += new System.EventHandler(this.m_buttonAbrechnungAnlegen_Click);
            // 
            // m_buttonAbrechnungenStornieren
            // 
            this.m_buttonAbrechnungenStornieren.Location = new System.Drawing.Point(230, 11);
            this.m_buttonAbrechnungenStornieren.Name = "m_buttonAbrechnungenStornieren";
            this.m_buttonAbrechnungenStornieren.Size = new System.Drawing.Size(251, 24);
            this.m_buttonAbrechnungenStornieren.TabIndex = 2;
            this.m_buttonAbrechnungenStornieren.Text = "Abrechnungen stornieren";
            this.m_buttonAbrechnungenStornieren.ThemeName = "Fluent";
            this.m_buttonAbrechnungenStornieren.Click += new System.EventHandler(this.m_buttonAbrechnungenStornieren_Click);
            // 
            // m_buttonImportFile
            // 
            this.m_buttonImportFile.Location = new System.Drawing.Point(12, 11);
            this.m_buttonImportFile.Name = "m_buttonImportFile";
            this.m_buttonImportFile.Size = new System.Drawing.Size(212, 24);
            this.m_buttonImportFile.TabIndex = 1;
            this.m_buttonImportFile.Text = "AS-Datei Abrechnung importieren";
            this.m_buttonImportFile.ThemeName = "Fluent";
            this.m_buttonImportFile.Click += new System.EventHandler(this.m_buttonImportFile_Click);
            // 
            // fadingRingWaitingBarIndicatorElement1
            // 
            this.fadingRingWaitingBarIndicatorElement1.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.fadingRingWaitingBarIndicatorElement1.Name = "fadingRingWaitingBarIndicatorElement1";
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Name = "commandBarRowElement1";
            // 
            // m_worker_LoadProvisionsabrechnungen
            // 
            this.m_worker_LoadProvisionsabrechnungen.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_worker_LoadProvisionsabrechnungen_DoWork);
            this.m_worker_LoadProvisionsabrechnungen.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_worker_LoadProvisionsabrechnungen_RunWorkerCompleted);
            // 
            // m_worker_SpeichereProvisionsabrechnung
            // 
            this.m_worker_SpeichereProvisionsabrechnung.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_worker_SpeichereProvisionsabrechnung_DoWork);
            this.m_worker_SpeichereProvisionsabrechnung.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_worker_SpeichereProvisionsabrechnung_RunWorkerCompleted);
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            // 
            // m_worker_ImportProvisionsabrechnungFile
            // 
            this.m_worker_ImportProvisionsabrechnungFile.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_worker_ImportProvisionsabrechnungFile_DoWork);
            this.m_worker_ImportProvisionsabrechnungFile.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_worker_ImportProvisionsabrechnungFile_RunWorkerCompleted);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.radButton1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 867);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1853, 38);
            this.panel3.TabIndex = 1;
            // 
            // m_worker_ProvisionsabrechnungenStornieren
            // 
            this.m_worker_ProvisionsabrechnungenStornieren.DoWork += new System.ComponentModel.DoWorkEventHandler(this.m_worker_ProvisionsabrechnungenStornieren_DoWork);
            this.m_worker_ProvisionsabrechnungenStornieren.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.m_worker_ProvisionsabrechnungenStornieren_RunWorkerCompleted);
            // 
            // ProvisionsabrechnungForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.radButton1;
            this.ClientSize = new System.Drawing.Size(1853, 905);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProvisionsabrechnungForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Provisionsabrechnung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProvisionsabrechnungForm_FormClosing);
            this.Load += new System.EventHandler(this.ProvisionsabrechnungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridProvisionsabrechnungen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_gridProvisionsabrechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitContainer)).EndInit();
            this.m_splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitPanelProvisionsabrechnungen)).EndInit();
            this.m_splitPanelProvisionsabrechnungen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_splitPanelFileImportLog)).EndInit();
            this.m_splitPanelFileImportLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_textBoxFileImportLog)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonAbrechnungAnlegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonAbrechnungenStornieren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_buttonImportFile)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private Telerik.WinControls.UI.RadButton radButton1;
        private Telerik.WinControls.UI.RadGridView m_gridProvisionsabrechnungen;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement fadingRingWaitingBarIndicatorElement1;
        private System.ComponentModel.BackgroundWorker m_worker_LoadProvisionsabrechnungen;
        private System.ComponentModel.BackgroundWorker m_worker_SpeichereProvisionsabrechnung;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        private System.ComponentModel.BackgroundWorker m_worker_ImportProvisionsabrechnungFile;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadSplitContainer m_splitContainer;
        private Telerik.WinControls.UI.SplitPanel m_splitPanelProvisionsabrechnungen;
        private Telerik.WinControls.UI.SplitPanel m_splitPanelFileImportLog;
        private System.ComponentModel.BackgroundWorker m_worker_ProvisionsabrechnungenStornieren;
        private Telerik.WinControls.UI.RadTextBoxControl m_textBoxFileImportLog;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton m_buttonImportFile;
        private Telerik.WinControls.UI.RadButton m_buttonAbrechnungAnlegen;
        private Telerik.WinControls.UI.RadButton m_buttonAbrechnungenStornieren;
    }
}
