namespace Verwaltung
{
    partial class frmUploadFirstSaleDocuments
    {
        private System.ComponentModel.IContainer components;
        private lanneno.Data.Firstsale.FirstSaleAnschreiben.FirstSaleAnschreibenDs firstSaleAnschreibenDs;
        private lanneno.Data.Kontakt.KontaktDs dataSet;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grid;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnValidate;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnInsertFiles;
        private System.Windows.Forms.ToolStripButton btnFromClipboard;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUploadFirstSaleDocuments));
            this.firstSaleAnschreibenDs = new lanneno.Data.Firstsale.FirstSaleAnschreiben.FirstSaleAnschreibenDs();
            this.dataSet = new lanneno.Data.Kontakt.KontaktDs();
            this.grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnFromClipboard = new System.Windows.Forms.ToolStripButton();
            this.btnValidate = new System.Windows.Forms.ToolStripButton();
            this.btnInsertFiles = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.firstSaleAnschreibenDs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // firstSaleAnschreibenDs
            // 
            this.firstSaleAnschreibenDs.DataSetName = "FirstSaleAnschreibenDs";
            this.firstSaleAnschreibenDs.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "KontaktDs";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.AutoLayout = false;
            this.grid.IDColumnName = null;
            this.grid.Location = new System.Drawing.Point(12, 42);
            this.grid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grid.MasterTemplate.AllowAddNewRow = false;
            this.grid.MasterTemplate.AllowDeleteRow = false;
            this.grid.MasterTemplate.AllowEditRow = false;
            this.grid.MasterTemplate.AllowRowResize = false;
            this.grid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grid.MasterTemplate.EnableFiltering = true;
            this.grid.MasterTemplate.EnableGrouping = false;
            this.grid.MasterTemplate.MultiSelect = true;
            this.grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grid.Name = "grid";
            this.grid.ShowAssignedColumnsOnly = false;
            this.grid.Size = new System.Drawing.Size(954, 493);
            this.grid.TabIndex = 1;
            this.grid.TitleText = "Dokumente";
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFromClipboard,
            this.btnValidate,
            this.btnInsertFiles,
            this.btnClear});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(978, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnFromClipboard
            // 
            this.btnFromClipboard.Image = ((System.Drawing.Image)(resources.GetObject("btnFromClipboard.Image")));
            this.btnFromClipboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFromClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFromClipboard.Name = "btnFromClipboard";
            this.btnFromClipboard.Size = new System.Drawing.Size(248, 24);
            this.btnFromClipboard.Text = "Dateien aus Zwischenablage einfügen";
            this.btnFromClipboard.ToolTipText = "Dateien aus der Zwischenablage einfügen (Strg+V)";
            this.btnFromClipboard.Click += new System.EventHandler(this.btnFromClipboard_Click);
            // 
            // btnValidate
            // 
            this.btnValidate.Image = ((System.Drawing.Image)(resources.GetObject("btnValidate.Image")));
            this.btnValidate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnValidate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(155, 24);
            this.btnValidate.Text = "Dateinamen prüfen";
            this.btnValidate.ToolTipText = "Dateinamen erneut auswerten";
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnInsertFiles
            // 
            this.btnInsertFiles.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertFiles.Image")));
            this.btnInsertFiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInsertFiles.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnInsertFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInsertFiles.Name = "btnInsertFiles";
            this.btnInsertFiles.Size = new System.Drawing.Size(125, 24);
            this.btnInsertFiles.Text = "Kontakte anlegen";
            this.btnInsertFiles.ToolTipText = "Für die markierten Dateien Kontakte anlegen";
            this.btnInsertFiles.Click += new System.EventHandler(this.btnInsertFiles_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 24);
            this.btnClear.Text = "Leeren";
            this.btnClear.ToolTipText = "Liste leeren";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmUploadFirstSaleDocuments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(978, 547);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmUploadFirstSaleDocuments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Erstverkaufsdokumente hochladen";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManufacturingAppropriationList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.firstSaleAnschreibenDs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
