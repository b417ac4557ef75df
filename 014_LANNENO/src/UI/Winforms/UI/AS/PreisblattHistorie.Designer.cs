using lanneno.Data.Entities.FirstSale.Preisblätter;
using lanneno.Data.Repositories.FirstSale.Preisblätter;
using lanneno.UI;
using lanneno.UI.Forms.Controls;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.AS;

public class PreisblattHistorie : Form
{
    private readonly long _asID;
    private System.ComponentModel.IContainer components = null;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView PreisblätterRadGridView;

    /// <summary>
    /// Initializes a new instance of the <see cref="PreisblattHistorie" /> class.
    /// </summary>
    /// <param name="asID">The AS id.</param>
    public PreisblattHistorie(long asID)
    {
        InitializeComponent();

        this._asID = asID;
    }

    private void ReadData()
    {
        PreisblätterRadGridView.DataSource = PreisblätterRepository.Get(this._asID);
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode is Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    private void Form_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        ReadData();
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components is not null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreisblattHistorie));
            this.PreisblätterRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PreisblätterRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreisblätterRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // PreisblätterRadGridView
            // 
            this.PreisblätterRadGridView.AutoLayout = false;
            this.PreisblätterRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreisblätterRadGridView.IDColumnName = null;
            this.PreisblätterRadGridView.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.PreisblätterRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.PreisblätterRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.PreisblätterRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.PreisblätterRadGridView.MasterTemplate.AllowEditRow = false;
            this.PreisblätterRadGridView.MasterTemplate.AllowRowResize = false;
            this.PreisblätterRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Cells;
            this.PreisblätterRadGridView.MasterTemplate.EnableFiltering = true;
            this.PreisblätterRadGridView.MasterTemplate.EnableGrouping = false;
            this.PreisblätterRadGridView.MasterTemplate.MultiSelect = true;
            this.PreisblätterRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.PreisblätterRadGridView.Name = "PreisblätterRadGridView";
            this.PreisblätterRadGridView.ShowAssignedColumnsOnly = false;
            this.PreisblätterRadGridView.Size = new System.Drawing.Size(732, 379);
            this.PreisblätterRadGridView.TabIndex = 0;
            this.PreisblätterRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            // 
            // PreisblattHistorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(732, 379);
            this.Controls.Add(this.PreisblätterRadGridView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PreisblattHistorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preisblatthistorie";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PreisblätterRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreisblätterRadGridView)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
}
