namespace Verwaltung.Formulare.Sonderkonditionen;

partial class SelectSonderkonditionAbnahmestelleForm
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
        Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSonderkonditionAbnahmestelleForm));
        this._btnAbbrechen = new Telerik.WinControls.UI.RadButton();
        this._btnSelectAbnahmestellen = new Telerik.WinControls.UI.RadButton();
        this._gview = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
        this._btnSelectAlleAbnahmestellen = new Telerik.WinControls.UI.RadButton();
        ((System.ComponentModel.ISupportInitialize)(this._btnAbbrechen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._btnSelectAbnahmestellen)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._gview)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._gview.MasterTemplate)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._btnSelectAlleAbnahmestellen)).BeginInit();
        this.SuspendLayout();
        // 
        // _btnAbbrechen
        // 
        this._btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._btnAbbrechen.Location = new System.Drawing.Point(678, 414);
        this._btnAbbrechen.Name = "_btnAbbrechen";
        this._btnAbbrechen.Size = new System.Drawing.Size(110, 32);
        this._btnAbbrechen.TabIndex = 1;
        this._btnAbbrechen.Text = "Abbrechen";
        // 
        // _btnSelectAbnahmestellen
        // 
        this._btnSelectAbnahmestellen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._btnSelectAbnahmestellen.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._btnSelectAbnahmestellen.Location = new System.Drawing.Point(562, 414);
        this._btnSelectAbnahmestellen.Name = "_btnSelectAbnahmestellen";
        this._btnSelectAbnahmestellen.Size = new System.Drawing.Size(110, 32);
        this._btnSelectAbnahmestellen.TabIndex = 2;
        this._btnSelectAbnahmestellen.Text = "Auswählen";
        this._btnSelectAbnahmestellen.Click += new System.EventHandler(this._btnSelectAbnahmestellen_Click);
        // 
        // _gview
        // 
        this._gview.AutoLayout = false;
        this._gview.HierachyLevel = 0;
        this._gview.IDColumnName = null;
        this._gview.Location = new System.Drawing.Point(13, 13);
        // 
        // 
        // 
        this._gview.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
        this._gview.MasterTemplate.AllowAddNewRow = false;
        this._gview.MasterTemplate.AllowDeleteRow = false;
        this._gview.MasterTemplate.AllowEditRow = false;
        this._gview.MasterTemplate.AllowRowResize = false;
        this._gview.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
        this._gview.MasterTemplate.EnableFiltering = true;
        this._gview.MasterTemplate.EnableGrouping = false;
        this._gview.MasterTemplate.MultiSelect = true;
        this._gview.MasterTemplate.ViewDefinition = tableViewDefinition1;
        this._gview.Name = "_gview";
        this._gview.SelectedTemplate = null;
        this._gview.ShowAssignedColumnsOnly = false;
        this._gview.Size = new System.Drawing.Size(775, 384);
        this._gview.TabIndex = 3;
        this._gview.TitleText = "";
        // 
        // _btnSelectAlleAbnahmestellen
        // 
        this._btnSelectAlleAbnahmestellen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this._btnSelectAlleAbnahmestellen.DialogResult = System.Windows.Forms.DialogResult.OK;
        this._btnSelectAlleAbnahmestellen.Location = new System.Drawing.Point(446, 414);
        this._btnSelectAlleAbnahmestellen.Name = "_btnSelectAlleAbnahmestellen";
        this._btnSelectAlleAbnahmestellen.Size = new System.Drawing.Size(110, 32);
        this._btnSelectAlleAbnahmestellen.TabIndex = 3;
        this._btnSelectAlleAbnahmestellen.Text = "Alle auswählen";
        this._btnSelectAlleAbnahmestellen.Click += new System.EventHandler(this._btnSelectAlleAbnahmestellen_Click);
        // 
        // SelectSonderkonditionAbnahmestelleForm
        // 
        this.AcceptButton = this._btnSelectAbnahmestellen;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = this._btnAbbrechen;
        this.ClientSize = new System.Drawing.Size(800, 450);
        this.Controls.Add(this._btnSelectAlleAbnahmestellen);
        this.Controls.Add(this._gview);
        this.Controls.Add(this._btnSelectAbnahmestellen);
        this.Controls.Add(this._btnAbbrechen);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "SelectSonderkonditionAbnahmestelleForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Abnahmestellen auswählen";
        this.Load += new System.EventHandler(this.Form_Load);
        ((System.ComponentModel.ISupportInitialize)(this._btnAbbrechen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._btnSelectAbnahmestellen)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._gview.MasterTemplate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._gview)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._btnSelectAlleAbnahmestellen)).EndInit();
        this.ResumeLayout(false);
    }

    private Telerik.WinControls.UI.RadButton _btnAbbrechen;
    private Telerik.WinControls.UI.RadButton _btnSelectAbnahmestellen;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView _gview;
    private Telerik.WinControls.UI.RadButton _btnSelectAlleAbnahmestellen;
}
