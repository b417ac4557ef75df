/*
 * Shows e-mail addresses in a Telerik grid with a check column and reports each check or uncheck
 * to listeners. The control owns one address list for its whole lifetime and mirrors it into rows
 * through CollectionChanged. Added items become rows, a reset clears the rows and a removal
 * deletes the row at the same index. Clicking a check cell toggles the cell and the item's
 * Selected flag at the same row position, then raises RowSelected. So row order has to stay equal
 * to list order.
 */
using Verwaltung.Properties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Collections.Specialized;
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoCheckedEMailDataGrid : UserControl
    {
        /// <summary>
        /// Created once in the constructor, which subscribes to this instance, so it is never
        /// replaced.
        /// </summary>
        private readonly clsEMailAdress.clsEMailAdressList _mailAdresses;
        public clsEMailAdress.clsEMailAdressList MailAdresses
        {
            get => _mailAdresses;
            // Copies the items into the existing list instead of taking the given reference. This
            // keeps the CollectionChanged subscription attached, and later changes to the caller's
            // list do not reach the grid.
            set
            {
                _mailAdresses.Clear();
                foreach (var emailAdress in value)
                {
                    _mailAdresses.Add(emailAdress);
                }
            }
        }

        public event MailSelectedEventHandler RowSelected;
        /// <summary>
        /// Passes the list item and its new check state; nothing is raised when no handler is
        /// attached.
        /// </summary>
        protected void OnRowSelected(clsEMailAdress eMailAdress, bool selected)
        {
            if (RowSelected != null)
            {
                RowSelected(this, new MailSelectedEventArgs(eMailAdress, selected));
            }
        }

        public LannenoCheckedEMailDataGrid()
        {
            // Must run first, because it creates the grid that AddColumns fills.
            InitializeComponent();

            _mailAdresses = new clsEMailAdress.clsEMailAdressList();

            AddColumns();
            // Subscribed after the columns exist, because the Add branch writes into cells 1 to 4.
            _mailAdresses.CollectionChanged += _mailAdresses_CollectionChanged;
        }

        private void _lannenoRadGridView1_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Clicks on other columns or on rows with a negative index are ignored.
            if (e.ColumnIndex != 0 || e.RowIndex < 0) return;
            // An unset cell counts as unchecked, so the first click checks it.
            var selected = (bool?)e.Row.Cells[e.ColumnIndex].Value ?? false;
            e.Row.Cells[e.ColumnIndex].Value = !selected;
            // The position in the Rows collection is independent of sorting and filtering and
            // matches the list index.
            var listIndex = lannenoRadGridView1.Rows.IndexOf(e.Row);
            // Keeps the item's Selected flag equal to the cell, so the list alone tells which
            // addresses are checked.
            _mailAdresses[listIndex].Selected = !selected;
            OnRowSelected(_mailAdresses[listIndex], !selected);
        }

        /// <summary>
        /// Column order fixes the cell indices the CollectionChanged handler uses: 0 check, 1 name,
        /// 2 address, 3 gender, 4 type.
        /// </summary>
        private void AddColumns()
        {
            var checkBoxColumn = new GridViewCheckBoxColumn()
            {
                Name = "CheckColumn",
                HeaderText = "",
                Width = 30
            };
            var NameColumn = new GridViewTextBoxColumn()
            {
                Name = "Name",
                HeaderText = Strings.Name,
                Width = 130
            };
            var EMailColumn = new GridViewTextBoxColumn()
            {
                Name = "EMail",
                HeaderText = Strings.EMAIL,
                Width = 130
            };
            var GenderColumn = new GridViewTextBoxColumn()
            {
                Name = "Gender",
                HeaderText = Strings.GENDER,
                Width = 70
            };
            var TypeColumn = new GridViewTextBoxColumn()
            {
                Name = "Type",
                HeaderText = Strings.TYPE,
                Width = 70
            };

            this.lannenoRadGridView1.Columns.Add(checkBoxColumn);
            this.lannenoRadGridView1.Columns.Add(NameColumn);
            this.lannenoRadGridView1.Columns.Add(EMailColumn);
            this.lannenoRadGridView1.Columns.Add(GenderColumn);
            this.lannenoRadGridView1.Columns.Add(TypeColumn);
        }

        private void _mailAdresses_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //row Added
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                // Each Add notification appends one row and reads only its first new item, so
                // items are expected one at a time, as the MailAdresses setter adds them.
                GridViewRowInfo newRow = lannenoRadGridView1.Rows.AddNew();
                var mailAdress = (clsEMailAdress)e.NewItems[0];
                newRow.Cells[1].Value = mailAdress.Name;
                // The Lanneno address wins when present; otherwise the plain e-mail address is shown.
                newRow.Cells[2].Value = string.IsNullOrWhiteSpace(mailAdress.LannenoMailAdresse)? mailAdress.EMailAdress : mailAdress.LannenoMailAdresse;
                newRow.Cells[3].Value = mailAdress.Geschlecht.ToString();
                newRow.Cells[4].Value = mailAdress.Description;
            }
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                lannenoRadGridView1.Rows.Clear();
            }
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                // An index outside the current rows is ignored and leaves the grid unchanged.
                if (e.OldStartingIndex >= 0 && e.OldStartingIndex < lannenoRadGridView1.Rows.Count)
                {
                    lannenoRadGridView1.Rows.RemoveAt(e.OldStartingIndex);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row adding, editing and deleting are switched off, so the check column changes through
        /// the CellClick handler rather than by cell editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.lannenoRadGridView1 = new LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // lannenoRadGridView1
            // 
            this.lannenoRadGridView1.AutoLayout = false;
            this.lannenoRadGridView1.IDColumnName = null;
            this.lannenoRadGridView1.Location = new System.Drawing.Point(0, 0);
            this.lannenoRadGridView1.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.lannenoRadGridView1.MasterTemplate.AllowAddNewRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowDeleteRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowEditRow = false;
            this.lannenoRadGridView1.MasterTemplate.AllowRowResize = false;
            this.lannenoRadGridView1.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.lannenoRadGridView1.MasterTemplate.EnableFiltering = true;
            this.lannenoRadGridView1.MasterTemplate.EnableGrouping = false;
            this.lannenoRadGridView1.MasterTemplate.MultiSelect = true;
            this.lannenoRadGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.lannenoRadGridView1.Name = "lannenoRadGridView1";
            this.lannenoRadGridView1.ShowAssignedColumnsOnly = false;
            this.lannenoRadGridView1.Size = new System.Drawing.Size(460, 230);
            this.lannenoRadGridView1.TabIndex = 0;
            this.lannenoRadGridView1.TitleText = "";
            this.lannenoRadGridView1.CellClick += new GridViewCellEventHandler(this._lannenoRadGridView1_CellClick);
            // 
            // LannenoCheckedEMailDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lannenoRadGridView1);
            this.Name = "LannenoCheckedEMailDataGrid";
            this.Size = new System.Drawing.Size(460, 230);
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lannenoRadGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private LannenoRadGridView lannenoRadGridView1;
    }
}
