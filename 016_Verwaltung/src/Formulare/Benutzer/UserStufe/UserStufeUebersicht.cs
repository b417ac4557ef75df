/*
 * Lists the user levels (UserStufeEntity) for one VPID in a grid and lets the user add, edit,
 * delete and refresh them. On load and after every change the grid is refilled from the
 * repository, and the Edit and Delete commands are re-enabled according to the current selection.
 * Add, Edit and a double-click all open the modal UserStufeEdit dialog, and the list is reloaded
 * once it closes. Escape cancels the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Benutzer.UserStufe;

/// <summary>
/// Userstufen Verwaltung
/// </summary>
public class UserStufeUebersicht : Form
{
    /// <summary>
    /// Used both to filter the repository query and to hand to the edit dialog.
    /// </summary>
    private readonly string mVPID;

    /// <summary>
    /// Only forwarded to the edit dialog; this form does not use it otherwise.
    /// </summary>
    private readonly int mUserGruppe;

    private IContainer components;

    private MenuStrip menuStrip;

    private ToolStripMenuItem cmdAdd;

    private ToolStripMenuItem cmdEdit;

    private ToolStripMenuItem cmdDelete;

    private ToolStripMenuItem cmdRefresh;

    private LannenoRadGridView grdMain;

    /// <summary>
    /// Erstellt eine neue Instanz der Klasse <see cref="UserStufeUebersicht"/>
    /// </summary>
    /// <param name="vpid">VPID</param>
    /// <param name="userGruppe">UserGruppe</param>
    public UserStufeUebersicht(string vpid, int userGruppe)
    {
        InitializeComponent();

        this.mVPID = vpid;
        this.mUserGruppe = userGruppe;
    }

    /// <summary>
    /// tritt beim Laden des Formulars auf
    /// </summary>
    /// <param name="sender">Object</param>
    /// <param name="e">Event Argument</param>
    private void frmLogscreen_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        this.LoadData();

        this.UpdateCommandStates();
    }

    private void frmSelection_KeyDown(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Escape:
                // KeyPreview is set in InitializeComponent, so Escape reaches the form even while
                // the grid has focus.
                this.DialogResult = DialogResult.Cancel;
                break;
        }
    }

    private void cmdAdd_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Passes no entity, unlike Edit and double-click, which pass the selected row.
        this.ShowItemDialoge(null);
    }

    private void cmdEdit_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        this.ShowItemDialoge(this.grdMain.GetSelectedEntityOfType<UserStufeEntity>());
    }

    private void cmdDelete_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        DeleteItem<UserStufeEntity>(grdMain);
    }

    private void cmdRefresh_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        LoadData();
    }

    private void grdMain_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        this.ShowItemDialoge(this.grdMain.GetSelectedEntityOfType<UserStufeEntity>());
    }

    private void grdBOriginal_SelectionChanged(object sender, EventArgs e)
    {
        this.UpdateCommandStates();
    }


    private void ShowItemDialoge(UserStufeEntity userStufe)
    {

        // The dialog result is ignored, so the grid reloads even after a cancel.
        using (var dialog = new UserStufeEdit(userStufe, mUserGruppe, this.mVPID))
        {
            dialog.ShowDialog(this);

            Cursor.Current = Cursors.WaitCursor;

            LoadData();
            this.UpdateCommandStates();
        }
    }


    private void LoadData()
    {
        // The selection is remembered by ID because assigning a new DataSource replaces every row
        // object.
        long? selectionId = default;

        if (this.grdMain.SelectedRows.Count > 0)
        {
            selectionId = this.grdMain.GetSelectedEntityOfType<UserStufeEntity>().UserStufeID;
        }

        // load itemnes
        grdMain.DataSource = UserStufeRepository.Current.Get(this.mVPID);

        // restore pervious selection
        if (selectionId.HasValue)
        {
            // For example, if ID 5 was selected and still exists, its new row becomes current; if
            // it was deleted, row is null and no row is set. SingleOrDefault throws if two rows
            // share the ID.
            var row = grdMain.Rows.OfType<GridViewRowInfo>().SingleOrDefault(r => ((UserStufeEntity)r.DataBoundItem).UserStufeID == selectionId.Value);

            if (row != null) grdMain.CurrentRow = row;
        }
    }

    private void UpdateCommandStates()
    {
        // With MultiSelect on, one or more selected rows enable both commands.
        var isSelected = grdMain.SelectedRows.Count > 0;

        this.cmdEdit.Enabled = isSelected;
        this.cmdDelete.Enabled = isSelected;
    }


    private void DeleteItem<TType>(LannenoRadGridView grid) where TType : class
    {
        // Any result other than OK leaves the grid and the command states as they were.
        if (grid.DeleteEntityOfType<TType>() != DialogResult.OK)
        {
            return;
        }

        this.LoadData();

        this.UpdateCommandStates();
    }

    protected override void Dispose(bool disposing)
    {
        // Disposing the container also disposes the grid, which was created with it.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        var tableViewDefinition = new TableViewDefinition();
        this.menuStrip = new MenuStrip();
        this.cmdAdd = new ToolStripMenuItem();
        this.cmdEdit = new ToolStripMenuItem();
        this.cmdDelete = new ToolStripMenuItem();
        this.cmdRefresh = new ToolStripMenuItem();
        this.grdMain = new LannenoRadGridView(this.components);
        this.menuStrip.SuspendLayout();
        ((ISupportInitialize)this.grdMain).BeginInit();
        ((ISupportInitialize)this.grdMain.MasterTemplate).BeginInit();
        this.SuspendLayout();
        // 
        // menuStrip
        // 
        this.menuStrip.BackColor = System.Drawing.Color.White;
        this.menuStrip.Items.AddRange(new ToolStripItem[] { this.cmdAdd, this.cmdEdit, this.cmdDelete, this.cmdRefresh });
        this.menuStrip.Location = new System.Drawing.Point(0, 0);
        this.menuStrip.Size = new System.Drawing.Size(952, 24);
        this.menuStrip.TabIndex = 2;
        // 
        // cmdAdd
        // 
        this.cmdAdd.Image = Verwaltung.Properties.Resources.icon_add;
        this.cmdAdd.MergeAction = MergeAction.Remove;
        this.cmdAdd.Size = new System.Drawing.Size(57, 20);
        this.cmdAdd.Click += new EventHandler(this.cmdAdd_Click);
        // 
        // cmdEdit
        // 
        this.cmdEdit.Enabled = false;
        this.cmdEdit.Image = Verwaltung.Properties.Resources.icon_edit;
        this.cmdEdit.MergeAction = MergeAction.Remove;
        this.cmdEdit.Size = new System.Drawing.Size(91, 20);
        this.cmdEdit.Click += new EventHandler(this.cmdEdit_Click);
        // 
        // cmdDelete
        // 
        this.cmdDelete.Enabled = false;
        this.cmdDelete.Image = Verwaltung.Properties.Resources.icon_delete;
        this.cmdDelete.MergeAction = MergeAction.Remove;
        this.cmdDelete.Size = new System.Drawing.Size(79, 20);
        this.cmdDelete.Click += new EventHandler(this.cmdDelete_Click);
        // 
        // cmdRefresh
        // 
        this.cmdRefresh.Image = Verwaltung.Properties.Resources.icon_refresh;
        this.cmdRefresh.MergeAction = MergeAction.Remove;
        this.cmdRefresh.Size = new System.Drawing.Size(103, 20);
        this.cmdRefresh.Click += new EventHandler(this.cmdRefresh_Click);
        // 
        // grdMain
        // 
        this.grdMain.AutoLayout = false;
        this.grdMain.Dock = DockStyle.Fill;
        this.grdMain.IDColumnName = null;
        this.grdMain.Location = new System.Drawing.Point(0, 24);
        this.grdMain.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
        this.grdMain.MasterTemplate.AllowAddNewRow = false;
        this.grdMain.MasterTemplate.AllowDeleteRow = false;
        this.grdMain.MasterTemplate.AllowEditRow = false;
        this.grdMain.MasterTemplate.AllowRowResize = false;
        this.grdMain.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
        this.grdMain.MasterTemplate.EnableFiltering = true;
        this.grdMain.MasterTemplate.EnableGrouping = false;
        this.grdMain.MasterTemplate.MultiSelect = true;
        this.grdMain.MasterTemplate.ViewDefinition = tableViewDefinition;
        this.grdMain.ShowAssignedColumnsOnly = false;
        this.grdMain.Size = new System.Drawing.Size(952, 570);
        this.grdMain.TabIndex = 3;
        this.grdMain.SelectionChanged += new EventHandler(this.grdBOriginal_SelectionChanged);
        this.grdMain.CellDoubleClick += new GridViewCellEventHandler(this.grdMain_CellDoubleClick);
        // 
        // UserStufeUebersicht
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.Window;
        this.ClientSize = new System.Drawing.Size(952, 594);
        this.Controls.Add(this.grdMain);
        this.Controls.Add(this.menuStrip);
        this.KeyPreview = true;
        this.ShowIcon = false;
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Load += new EventHandler(this.frmLogscreen_Load);
        this.KeyDown += new KeyEventHandler(this.frmSelection_KeyDown);
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        ((ISupportInitialize)this.grdMain.MasterTemplate).EndInit();
        ((ISupportInitialize)this.grdMain).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
