namespace Verwaltung.Formulare.VertragsDokumente
{
    partial class VertragsDokumentEditForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VertragsDokumentEditForm));
            this.btnSave = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.lblDokumentTyp = new Telerik.WinControls.UI.RadLabel();
            this.lblZuordnungen = new Telerik.WinControls.UI.RadLabel();
            this.radDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.lblDokument = new Telerik.WinControls.UI.RadLabel();
            this.btnToggleSelection = new Telerik.WinControls.UI.RadButton();
            this.filesList = new lanneno.UI.Forms.Controls.DragDrop.DragDropListBox();
            this.chkList = new lanneno.UI.Forms.Controls.LannenoCheckedListBox();
            this.btnViewDokument = new Telerik.WinControls.UI.RadButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearchFile = new Telerik.WinControls.UI.RadButton();
            this.lblInfo = new Telerik.WinControls.UI.RadLabel();
            this.lblUnterschriftsdatum = new Telerik.WinControls.UI.RadLabel();
            this.dtpUnterschriftsdatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDokumentTyp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZuordnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewDokument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnterschriftsdatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnterschriftsdatum)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(348, 417);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(446, 417);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 32);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDokumentTyp
            // 
            this.lblDokumentTyp.Location = new System.Drawing.Point(350, 12);
            this.lblDokumentTyp.Name = "lblDokumentTyp";
            this.lblDokumentTyp.Size = new System.Drawing.Size(75, 18);
            this.lblDokumentTyp.TabIndex = 4;
            this.lblDokumentTyp.Text = "Dokument-Typ:";
            // 
            // lblZuordnungen
            // 
            this.lblZuordnungen.Location = new System.Drawing.Point(11, 124);
            this.lblZuordnungen.Name = "lblZuordnungen";
            this.lblZuordnungen.Size = new System.Drawing.Size(244, 18);
            this.lblZuordnungen.TabIndex = 6;
            this.lblZuordnungen.Text = "Zuordnungen:";
            // 
            // radDropDownList
            // 
            this.radDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList.DefaultItemsCountInDropDown = 12;
            this.radDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.radDropDownList.Location = new System.Drawing.Point(351, 36);
            this.radDropDownList.Name = "radDropDownList";
            this.radDropDownList.Required = false;
            this.radDropDownList.Size = new System.Drawing.Size(185, 18);
            this.radDropDownList.TabIndex = 5;
            this.radDropDownList.SelectedValueChanged += new System.EventHandler(this.radDropDownList_SelectedValueChanged);
            // 
            // lblDokument
            // 
            this.lblDokument.Location = new System.Drawing.Point(11, 12);
            this.lblDokument.Name = "lblDokument";
            this.lblDokument.Size = new System.Drawing.Size(254, 18);
            this.lblDokument.TabIndex = 0;
            this.lblDokument.Text = "Dokument (PDF):";
            // 
            // btnToggleSelection
            // 
            this.btnToggleSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToggleSelection.Image = ((System.Drawing.Image)(resources.GetObject("btnToggleSelection.Image")));
            this.btnToggleSelection.Location = new System.Drawing.Point(282, 118);
            this.btnToggleSelection.Name = "btnToggleSelection";
            this.btnToggleSelection.Padding = new System.Windows.Forms.Padding(22, 0, 24, 0);
            this.btnToggleSelection.Size = new System.Drawing.Size(254, 30);
            this.btnToggleSelection.TabIndex = 7;
            this.btnToggleSelection.Text = "Auswahl umkehren";
            this.btnToggleSelection.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnToggleSelection.Click += new System.EventHandler(this.chkList_ItemClick);
            // 
            // filesList
            // 
            this.filesList.AllowDrop = true;
            this.filesList.BackColor = System.Drawing.SystemColors.Control;
            this.filesList.DragDropGroup = null;
            this.filesList.DragDropMode = lanneno.DragDrop.DragDropMode.None;
            this.filesList.FormattingEnabled = true;
            this.filesList.IsDragDropTarget = false;
            this.filesList.Location = new System.Drawing.Point(12, 36);
            this.filesList.Name = "filesList";
            this.filesList.Size = new System.Drawing.Size(286, 56);
            this.filesList.TabIndex = 1;
            this.filesList.Click += new System.EventHandler(this.filesList_Click);
            this.filesList.DragDrop += new System.Windows.Forms.DragEventHandler(this.filesList_DragDrop);
            this.filesList.DragEnter += new System.Windows.Forms.DragEventHandler(this.filesList_DragEnter);
            this.filesList.DragOver += new System.Windows.Forms.DragEventHandler(this.filesList_DragOver);
            // 
            // chkList
            // 
            this.chkList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkList.CheckOnClick = true;
            this.chkList.FormattingEnabled = true;
            this.chkList.Location = new System.Drawing.Point(12, 158);
            this.chkList.Name = "chkList";
            this.chkList.Size = new System.Drawing.Size(524, 244);
            this.chkList.TabIndex = 8;
            this.chkList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.radDropDownList_SelectedValueChanged);
            // 
            // btnViewDokument
            // 
            this.btnViewDokument.Image = global::Verwaltung.Properties.Resources.eye_duotone_16;
            this.btnViewDokument.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnViewDokument.Location = new System.Drawing.Point(304, 68);
            this.btnViewDokument.Name = "btnViewDokument";
            this.btnViewDokument.Size = new System.Drawing.Size(24, 24);
            this.btnViewDokument.TabIndex = 3;
            this.toolTip.SetToolTip(this.btnViewDokument, "Dokument anzeigen");
            this.btnViewDokument.Click += new System.EventHandler(this.btnViewDokument_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 30000;
            this.toolTip.BackColor = System.Drawing.Color.White;
            this.toolTip.InitialDelay = 200;
            this.toolTip.ReshowDelay = 100;
            // 
            // btnSearchFile
            // 
            this.btnSearchFile.Image = global::Verwaltung.Properties.Resources.upload_duotone_16;
            this.btnSearchFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchFile.Location = new System.Drawing.Point(304, 36);
            this.btnSearchFile.Name = "btnSearchFile";
            this.btnSearchFile.Size = new System.Drawing.Size(24, 24);
            this.btnSearchFile.TabIndex = 2;
            this.toolTip.SetToolTip(this.btnSearchFile, "Dokument auswählen");
            this.btnSearchFile.Click += new System.EventHandler(this.btnSearchFile_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.AutoSize = false;
            this.lblInfo.Image = global::Verwaltung.Properties.Resources.info_circle_duotone_24;
            this.lblInfo.Location = new System.Drawing.Point(12, 417);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(330, 32);
            this.lblInfo.TabIndex = 11;
            this.lblInfo.Text = "Info";
            this.lblInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblInfo.Visible = false;
            // 
            // lblUnterschriftsdatum
            // 
            this.lblUnterschriftsdatum.Location = new System.Drawing.Point(350, 60);
            this.lblUnterschriftsdatum.Name = "lblUnterschriftsdatum";
            this.lblUnterschriftsdatum.Size = new System.Drawing.Size(102, 18);
            this.lblUnterschriftsdatum.TabIndex = 12;
            this.lblUnterschriftsdatum.Text = "Unterschriftsdatum:";
            // 
            // dtpUnterschriftsdatum
            // 
            this.dtpUnterschriftsdatum.CustomFormat = "dd.MM.yyyy";
            this.dtpUnterschriftsdatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpUnterschriftsdatum.Location = new System.Drawing.Point(351, 84);
            this.dtpUnterschriftsdatum.Name = "dtpUnterschriftsdatum";
            this.dtpUnterschriftsdatum.Size = new System.Drawing.Size(185, 18);
            this.dtpUnterschriftsdatum.TabIndex = 13;
            this.dtpUnterschriftsdatum.TabStop = false;
            this.dtpUnterschriftsdatum.Value = new System.DateTime(0L);
            // 
            // VertragsDokumentEditForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(548, 461);
            this.Controls.Add(this.dtpUnterschriftsdatum);
            this.Controls.Add(this.lblUnterschriftsdatum);
            this.Controls.Add(this.btnSearchFile);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnViewDokument);
            this.Controls.Add(this.chkList);
            this.Controls.Add(this.filesList);
            this.Controls.Add(this.btnToggleSelection);
            this.Controls.Add(this.lblDokument);
            this.Controls.Add(this.lblZuordnungen);
            this.Controls.Add(this.radDropDownList);
            this.Controls.Add(this.lblDokumentTyp);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VertragsDokumentEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vertrags-Dokument";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VertragsDokumentEditForm_FormClosing);
            this.Load += new System.EventHandler(this.VertragsDokumentEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDokumentTyp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZuordnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewDokument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUnterschriftsdatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpUnterschriftsdatum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadLabel lblDokumentTyp;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList radDropDownList;
        private Telerik.WinControls.UI.RadLabel lblZuordnungen;
        private Telerik.WinControls.UI.RadLabel lblDokument;
        private Telerik.WinControls.UI.RadButton btnToggleSelection;
        private lanneno.UI.Forms.Controls.DragDrop.DragDropListBox filesList;
        private lanneno.UI.Forms.Controls.LannenoCheckedListBox chkList;
        private Telerik.WinControls.UI.RadButton btnViewDokument;
        private System.Windows.Forms.ToolTip toolTip;
        private Telerik.WinControls.UI.RadLabel lblInfo;
        private Telerik.WinControls.UI.RadButton btnSearchFile;
        private Telerik.WinControls.UI.RadLabel lblUnterschriftsdatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpUnterschriftsdatum;
    }
}
