namespace Verwaltung.Formulare.NewsletterEMonitor
{
    partial class frmNewsletterEMonitor
    {
        private System.ComponentModel.IContainer components;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdNewsletterMonitor;
        private Telerik.WinControls.UI.RadButton btnClose;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem btnNewItem;
        private System.Windows.Forms.ToolStripMenuItem btnEditItem;
        private System.Windows.Forms.ToolStripMenuItem btnDeleteItem;
        private System.Windows.Forms.ToolStripMenuItem btnRefresh;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn colID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn colAnrede = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colTitel = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colVorname = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colNachname = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colEMail = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            btnClose = new Telerik.WinControls.UI.RadButton();
            menuStrip = new System.Windows.Forms.MenuStrip();
            btnNewItem = new System.Windows.Forms.ToolStripMenuItem();
            btnEditItem = new System.Windows.Forms.ToolStripMenuItem();
            btnDeleteItem = new System.Windows.Forms.ToolStripMenuItem();
            btnRefresh = new System.Windows.Forms.ToolStripMenuItem();
            grdNewsletterMonitor = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            ((System.ComponentModel.ISupportInitialize)btnClose).BeginInit();
            menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdNewsletterMonitor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdNewsletterMonitor.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(568, 276);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(90, 32);
            btnClose.TabIndex = 6;
            btnClose.Text = "Schließen";
            btnClose.Click += new System.EventHandler(frmListe_Close);
            // 
            // menuStrip
            // 
            menuStrip.BackColor = System.Drawing.Color.White;
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { btnNewItem, btnEditItem, btnDeleteItem, btnRefresh });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(670, 24);
            menuStrip.TabIndex = 8;
            menuStrip.Text = "menuStrip";
            // 
            // btnNewItem
            // 
            btnNewItem.Image = Verwaltung.Properties.Resources.icon_add;
            btnNewItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            btnNewItem.Name = "btnNewItem";
            btnNewItem.Size = new System.Drawing.Size(57, 20);
            btnNewItem.Text = "Neu";
            btnNewItem.Click += new System.EventHandler(btnNewItem_Click);
            // 
            // btnEditItem
            // 
            btnEditItem.Enabled = false;
            btnEditItem.Image = Verwaltung.Properties.Resources.icon_edit;
            btnEditItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            btnEditItem.Name = "btnEditItem";
            btnEditItem.Size = new System.Drawing.Size(91, 20);
            btnEditItem.Text = "Bearbeiten";
            btnEditItem.Click += new System.EventHandler(btnEditItem_Click);
            // 
            // btnDeleteItem
            // 
            btnDeleteItem.Enabled = false;
            btnDeleteItem.Image = Verwaltung.Properties.Resources.icon_delete;
            btnDeleteItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            btnDeleteItem.Name = "btnDeleteItem";
            btnDeleteItem.Size = new System.Drawing.Size(79, 20);
            btnDeleteItem.Text = "Löschen";
            btnDeleteItem.Click += new System.EventHandler(btnDeleteItem_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.Image = Verwaltung.Properties.Resources.icon_refresh;
            btnRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(103, 20);
            btnRefresh.Text = "Aktualisieren";
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            // 
            // grdNewsletterMonitor
            // 
            grdNewsletterMonitor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grdNewsletterMonitor.BackColor = System.Drawing.Color.White;
            grdNewsletterMonitor.Cursor = System.Windows.Forms.Cursors.Default;
            grdNewsletterMonitor.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            grdNewsletterMonitor.ForeColor = System.Drawing.SystemColors.ControlText;
            grdNewsletterMonitor.IDColumnName = null;
            grdNewsletterMonitor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            grdNewsletterMonitor.Location = new System.Drawing.Point(12, 36);
            // 
            // 
            // 
            grdNewsletterMonitor.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            grdNewsletterMonitor.MasterTemplate.AllowAddNewRow = false;
            grdNewsletterMonitor.MasterTemplate.AllowDeleteRow = false;
            grdNewsletterMonitor.MasterTemplate.AllowEditRow = false;
            grdNewsletterMonitor.MasterTemplate.AllowRowResize = false;
            grdNewsletterMonitor.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            colID.EnableExpressionEditor = false;
            colID.FieldName = "ID";
            colID.HeaderText = "ID";
            colID.Name = "colID";
            colID.Width = 80;
            colAnrede.EnableExpressionEditor = false;
            colAnrede.FieldName = "IDAnrede";
            colAnrede.HeaderText = "Anrede";
            colAnrede.Name = "colAnrede";
            colAnrede.Width = 100;
            colTitel.EnableExpressionEditor = false;
            colTitel.FieldName = "Titel";
            colTitel.HeaderText = "Titel";
            colTitel.Name = "colTitel";
            colTitel.Width = 70;
            colVorname.EnableExpressionEditor = false;
            colVorname.FieldName = "Vorname";
            colVorname.HeaderText = "Vorname";
            colVorname.Name = "colVorname";
            colVorname.Width = 120;
            colNachname.EnableExpressionEditor = false;
            colNachname.FieldName = "Nachname";
            colNachname.HeaderText = "Nachname";
            colNachname.Name = "colNachname";
            colNachname.Width = 120;
            colEMail.EnableExpressionEditor = false;
            colEMail.FieldName = "EMail";
            colEMail.HeaderText = "E-Mail";
            colEMail.Name = "colEMail";
            colEMail.Width = 120;
            grdNewsletterMonitor.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] { colID, colAnrede, colTitel, colVorname, colNachname, colEMail });
            grdNewsletterMonitor.MasterTemplate.EnableFiltering = true;
            grdNewsletterMonitor.MasterTemplate.EnableGrouping = false;
            grdNewsletterMonitor.MasterTemplate.MultiSelect = true;
            grdNewsletterMonitor.MasterTemplate.ViewDefinition = tableViewDefinition;
            grdNewsletterMonitor.Name = "grdNewsletterMonitor";
            grdNewsletterMonitor.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            grdNewsletterMonitor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            grdNewsletterMonitor.ShowAssignedColumnsOnly = false;
            grdNewsletterMonitor.Size = new System.Drawing.Size(646, 228);
            grdNewsletterMonitor.TabIndex = 5;
            grdNewsletterMonitor.TitleText = "Newsletter E-Monitor";
            grdNewsletterMonitor.SelectionChanged += new System.EventHandler(grdNewsletterMonitor_SelectionChanged);
            grdNewsletterMonitor.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(grdNewsletterMonitor_CellDoubleClick);
            // 
            // frmNewsletterEMonitor
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(670, 320);
            Controls.Add(menuStrip);
            Controls.Add(grdNewsletterMonitor);
            Controls.Add(btnClose);
            KeyPreview = true;
            Name = "frmNewsletterEMonitor";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Newsletter E-Monitor";
            Load += new System.EventHandler(frmListe_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmListe_KeyDown);
            ((System.ComponentModel.ISupportInitialize)btnClose).EndInit();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdNewsletterMonitor.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdNewsletterMonitor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
