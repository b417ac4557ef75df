/*
 * Shows a year's holiday rows from dt_actions for one state number in one grid, and the employees
 * counted for that year in a second grid. The constructor bounds the year picker, fills the state
 * combo, selects state 0 and loads both grids. The year picker, the state combo and the update
 * button all route to Btn_Update_Click, which queries both tables again and rebinds the grids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare
{
    public class frmFeiertagskalender : Form
    {
        private IContainer components;

        private NumericUpDown nudYear;

        private LannenoComboBoxLabelCombo lannenoCbState;

        private LannenoButton btnUpdate;

        private LannenoLabel lannenoLabel1;

        private LannenoTabControl tcCalendar;

        private TabPage tpGrid;

        private TabPage tpCalendar;

        private LannenoRadGridView gridDays;

        private LannenoRadGridView gridUsers;

        public frmFeiertagskalender()
        {
            InitializeComponent();
            // The year range runs from three years before the current year to 96 years after it.
            // Setting Minimum and Value can raise ValueChanged, so the grids may load before the
            // combo is filled.
            nudYear.Maximum = DateTime.Now.Year + 96;
            nudYear.Minimum = DateTime.Now.Year - 3;
            nudYear.Value = DateTime.Now.Year;
            // new DataView(table) is AsDataView's view (Mono has no AsDataView).
            DataView dataView = new DataView(EnumExtensions.ToDataTable(lanneno.Data.Enums.State.ALL));
            dataView.Sort = "name";
            // The table of ToDataTable has the columns ID, Name and Description: the state number (ID) is the value.
            lanneno.Extensions.MyExtensions.FillCbo(lannenoCbState, dataView.ToTable(), "ID", "name");
            lannenoCbState.SelectedValue = 0;
            Btn_Update_Click(this, new EventArgs());
        }

        private void Btn_Update_Click(object sender, EventArgs e)
        {
            // If no state is selected yet, the value falls back to state 0. Any other value must
            // be a boxed int, or the cast throws.
            int selectedValue = (int)(lannenoCbState.SelectedValue ?? 0);
            string sql = $"select bj, feiertag, bundesland, description,employees from dt_actions where (year(bj) = {nudYear.Value} and bundesland = {selectedValue})";
            DataTable dataTable = SqlAccessor.GetDataTable(sql);
            gridDays.DataSource = dataTable;
            // Keeps employees whose AM year is at or before the chosen year and whose ADATUM year
            // is at or after it or is null. For 2024, an employee with AM in 2020 and ADATUM in
            // 2023 is left out.
            sql = $"select _RowKey,Vorname,Nachname from Employee e where year(AM)<={nudYear.Value} and(year(ADATUM)>={nudYear.Value} or ADATUM is null)";
            DataTable dataTable2 = SqlAccessor.GetDataTable(sql);
            gridUsers.DataSource = dataTable2;
        }

        private void nudYear_ValueChanged(object sender, EventArgs e)
        {
            Btn_Update_Click(this, new EventArgs());
        }

        private void lannenoCbState_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Btn_Update_Click(this, new EventArgs());
        }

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
            components = new Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            nudYear = new NumericUpDown();
            tcCalendar = new LannenoTabControl();
            tpGrid = new TabPage();
            gridDays = new LannenoRadGridView(components);
            lannenoCbState = new LannenoComboBoxLabelCombo();
            tpCalendar = new TabPage();
            gridUsers = new LannenoRadGridView(components);
            lannenoLabel1 = new LannenoLabel();
            btnUpdate = new LannenoButton();
            ((ISupportInitialize)nudYear).BeginInit();
            tcCalendar.SuspendLayout();
            tpGrid.SuspendLayout();
            ((ISupportInitialize)gridDays).BeginInit();
            ((ISupportInitialize)((RadGridView)gridDays).MasterTemplate).BeginInit();
            tpCalendar.SuspendLayout();
            ((ISupportInitialize)gridUsers).BeginInit();
            ((ISupportInitialize)((RadGridView)gridUsers).MasterTemplate).BeginInit();
            SuspendLayout();
            nudYear.Location = new Point(45, 24);
            nudYear.Name = "nudYear";
            nudYear.Size = new System.Drawing.Size(67, 20);
            nudYear.TabIndex = 0;
            nudYear.ValueChanged += new EventHandler(nudYear_ValueChanged);
            tcCalendar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            tcCalendar.Controls.Add(tpGrid);
            tcCalendar.Controls.Add(tpCalendar);
            tcCalendar.Location = new Point(12, 50);
            tcCalendar.Name = "tcCalendar";
            tcCalendar.SelectedIndex = 0;
            tcCalendar.Size = new System.Drawing.Size(910, 477);
            tcCalendar.TabIndex = 6;
            tpGrid.Controls.Add(gridDays);
            tpGrid.Controls.Add(lannenoCbState);
            tpGrid.Location = new Point(4, 22);
            tpGrid.Name = "tpGrid";
            tpGrid.Padding = new Padding(3);
            tpGrid.Size = new System.Drawing.Size(902, 451);
            tpGrid.TabIndex = 0;
            tpGrid.Text = "Liste";
            tpGrid.UseVisualStyleBackColor = true;
            gridDays.AutoLayout = false;
            gridDays.IDColumnName = null;
            gridDays.Location = new Point(6, 33);
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).AddNewRowPosition = SystemRowPosition.Bottom;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).AllowAddNewRow = false;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).AllowDeleteRow = false;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).AllowEditRow = false;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).AllowRowResize = false;
            ((RadGridView)gridDays).MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).EnableFiltering = true;
            ((GridViewTemplate)((RadGridView)gridDays).MasterTemplate).EnableGrouping = false;
            ((RadGridView)gridDays).MasterTemplate.MultiSelect = true;
            gridDays.MasterTemplate.ViewDefinition = tableViewDefinition;
            gridDays.Name = "gridDays";
            gridDays.ShowAssignedColumnsOnly = false;
            gridDays.Size = new System.Drawing.Size(890, 412);
            gridDays.TabIndex = 2;
            ((RadGridView)gridDays).TitleText = "Feiertage";
            lannenoCbState.DataSource = null;
            lannenoCbState.DisplayMember = "";
            lannenoCbState.Filter = null;
            lannenoCbState.Location = new Point(6, 6);
            lannenoCbState.MaxDropDownItems = 8;
            lannenoCbState.Name = "lannenoCbState";
            lannenoCbState.Required = false;
            lannenoCbState.SelectedIndex = -1;
            lannenoCbState.SelectedItem = null;
            lannenoCbState.SelectedText = "";
            lannenoCbState.SelectedValue = null;
            lannenoCbState.Size = new System.Drawing.Size(264, 21);
            lannenoCbState.Sorted = false;
            lannenoCbState.TabIndex = 1;
            lannenoCbState.Text = "lannenoComboBoxLabelCombo1";
            lannenoCbState.ValueMember = "";
            lannenoCbState.SelectionChangeCommitted += new EventHandler(lannenoCbState_SelectionChangeCommitted);
            tpCalendar.Controls.Add(gridUsers);
            tpCalendar.Location = new Point(4, 22);
            tpCalendar.Name = "tpCalendar";
            tpCalendar.Padding = new Padding(3);
            tpCalendar.Size = new System.Drawing.Size(902, 451);
            tpCalendar.TabIndex = 1;
            tpCalendar.Text = "Kalender";
            tpCalendar.UseVisualStyleBackColor = true;
            gridUsers.AutoLayout = false;
            gridUsers.IDColumnName = null;
            gridUsers.Location = new Point(6, 6);
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).AddNewRowPosition = SystemRowPosition.Bottom;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).AllowAddNewRow = false;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).AllowDeleteRow = false;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).AllowEditRow = false;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).AllowRowResize = false;
            ((RadGridView)gridUsers).MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).EnableFiltering = true;
            ((GridViewTemplate)((RadGridView)gridUsers).MasterTemplate).EnableGrouping = false;
            ((RadGridView)gridUsers).MasterTemplate.MultiSelect = true;
            gridUsers.MasterTemplate.ViewDefinition = tableViewDefinition2;
            gridUsers.Name = "gridUsers";
            gridUsers.ShowAssignedColumnsOnly = false;
            gridUsers.Size = new System.Drawing.Size(890, 439);
            gridUsers.TabIndex = 0;
            ((RadGridView)gridUsers).TitleText = "Liste";
            lannenoLabel1.AutoSize = true;
            lannenoLabel1.Location = new Point(12, 26);
            lannenoLabel1.Name = "lannenoLabel1";
            lannenoLabel1.Size = new System.Drawing.Size(27, 13);
            lannenoLabel1.TabIndex = 4;
            lannenoLabel1.Text = "Jahr";
            btnUpdate.Location = new Point(118, 21);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(88, 23);
            btnUpdate.TabIndex = 2;
            btnUpdate.Text = "Aktualisieren";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += new EventHandler(Btn_Update_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(934, 539);
            Controls.Add(tcCalendar);
            Controls.Add(lannenoLabel1);
            Controls.Add(btnUpdate);
            Controls.Add(nudYear);
            Name = "frmFeiertagskalender";
            Text = "Feiertagskalender";
            ((ISupportInitialize)nudYear).EndInit();
            tcCalendar.ResumeLayout(false);
            tpGrid.ResumeLayout(false);
            ((ISupportInitialize)((RadGridView)gridDays).MasterTemplate).EndInit();
            ((ISupportInitialize)gridDays).EndInit();
            tpCalendar.ResumeLayout(false);
            ((ISupportInitialize)((RadGridView)gridUsers).MasterTemplate).EndInit();
            ((ISupportInitialize)gridUsers).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
