using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    /// <summary>
    /// Dialog of frmSmartmeterAS for taking over plan data of a connection: a header text, a grid
    /// whose first column ticks the rows to take over, buttons to tick all or none, OK and abort,
    /// and a footer check box ("do not ask again for this connection"). Accepted tells whether
    /// OK was pressed.
    /// </summary>
    public class dataSelectionWindow : Form
    {
        private readonly RadGridView grid;
        private readonly Button okButton;

        public dataSelectionWindow()
        {
            HeaderTextBox = new RichTextBox { Dock = DockStyle.Top, Height = 40, ReadOnly = true, BorderStyle = BorderStyle.None };
            grid = new RadGridView { Dock = DockStyle.Fill };
            FooterCeckBox = new CheckBox { AutoSize = true };
            SelectAllButton = new Button { Text = "Alle", AutoSize = true };
            DeselectAllButton = new Button { Text = "Keine", AutoSize = true };
            okButton = new Button { Text = "OK", AutoSize = true };
            AbortButton = new Button { Text = "Abbrechen", AutoSize = true, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            footer.Controls.Add(FooterCeckBox);
            footer.Controls.Add(SelectAllButton);
            footer.Controls.Add(DeselectAllButton);
            footer.Controls.Add(okButton);
            footer.Controls.Add(AbortButton);
            SelectAllButton.Click += (s, e) => SelectAll(true);
            DeselectAllButton.Click += (s, e) => SelectAll(false);
            okButton.Click += (s, e) =>
            {
                Accepted = true;
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(grid);
            Controls.Add(HeaderTextBox);
            Controls.Add(footer);
            AcceptButton = okButton;
            CancelButton = AbortButton;
            ClientSize = new Size(640, 420);
        }

        public RichTextBox HeaderTextBox { get; }

        public CheckBox FooterCeckBox { get; }

        public Button SelectAllButton { get; }

        public Button DeselectAllButton { get; }

        public Button AbortButton { get; }

        public bool Accepted { get; set; }

        public bool AllowAddNewRow
        {
            get => grid.AllowAddNewRow;
            set => grid.AllowAddNewRow = value;
        }

        public bool AllowDeleteRow
        {
            get => grid.AllowDeleteRow;
            set => grid.AllowDeleteRow = value;
        }

        /// <summary>
        /// The view new rows are made for (before FillList adds them).
        /// </summary>
        public GridViewInfo GridViewInfo => grid.MasterTemplate.MasterViewInfo;

        public IEnumerable<GridViewRowInfo> GridViewRows => grid.Rows;

        public void SetColumns(IEnumerable<GridViewDataColumn> columns)
        {
            grid.Columns.Clear();
            foreach (GridViewDataColumn column in columns)
            {
                grid.Columns.Add(column);
            }
        }

        public void FillList(List<GridViewDataRowInfo> rows)
        {
            foreach (GridViewDataRowInfo row in rows)
            {
                grid.Rows.Add(row);
            }
        }

        /// <summary>
        /// Ticks (or unticks) the first column of every row.
        /// </summary>
        public void SelectAll(bool _selectAll)
        {
            foreach (GridViewRowInfo row in grid.Rows)
            {
                row.Cells[0].Value = _selectAll;
            }
        }

        /// <summary>
        /// Makes the header as high as its text needs.
        /// </summary>
        public void ResizeHeaderTextBox()
        {
            Size size = TextRenderer.MeasureText(HeaderTextBox.Text, HeaderTextBox.Font, new Size(ClientSize.Width, int.MaxValue), TextFormatFlags.WordBreak);
            HeaderTextBox.Height = Math.Max(20, size.Height + 8);
        }
    }
}
