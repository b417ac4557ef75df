/*
 * Extends DataGridView with a frozen check column at index 0, a RowChecked event, and a header
 * context menu that changes a column's visibility, header text, alignment, format and sort, plus
 * layout saving and export. A header right-click usually opens a popup filter editor, and closing
 * it rewrites UserFilter, whose setter calls ApplyFilter. ApplyFilter picks a path by data source
 * kind: a DataTable RowFilter, a BindingSource Filter, or hiding rows of a generic list. On every
 * DataSource change the grid is registered in the rights repository, the check column is inserted
 * and the stored design is reapplied. Columns hidden in column design mode stay visible, painted
 * and marked with Tag = false, and both GetDesign and ColumnDesignMode read that marker.
 */
using lanneno.Data.Entities.Rights;
using lanneno.Data.Repositories.Rights;
using lanneno.Export;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.LannenoDataGridViewDesigner;
using NaturalSort.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid
{
	public partial class LannenoCheckedDataGrid : DataGridView
	{
		/// <summary>
		/// The event arguments carry a column index, a row index and the new check state;
		/// ChangeCheckValue passes -1 as the column index, and a cell click passes 0.
		/// </summary>
		public delegate void DataGridViewRowSelectedEventHandler(object sender, DataGridViewRowCheckedEventArgs e);
		[Browsable(true)]
		public event DataGridViewRowSelectedEventHandler RowChecked;

		/// <summary>
		/// AddCheckColumn inserts the column with this name at index 0. CheckedRows and
		/// CellMouseClick read Cells[0] and column index 0 directly, so they depend on it staying
		/// first.
		/// </summary>
		private const string SelectionColumnName = "colSel";

		/// <summary>
		/// Inside this class these names refer to the readonly fields, not to the inherited
		/// DataGridView properties of the same name.
		/// </summary>
		private readonly bool AllowUserToAddRows;
		private readonly bool AllowUserToDeleteRows;

		private bool _allowExport;
		/// <summary>
		/// Set once in the constructor after InitializeComponent; CheckAddDataGrid uses it to skip
		/// repository writes while the control is hosted in the designer.
		/// </summary>
		private readonly bool _isDesignMode;
		private bool _showAssignedColumnsOnly;
		/// <summary>
		/// Starts as true so that a check column added before any design is applied is visible.
		/// </summary>
		private bool _showCheckColumn = true;
		private bool _showRowNumbers;
		/// <summary>
		/// Used only by the DataTable and BindingSource filter paths and by the filter editor's
		/// value list; ApplyFilterForObjectList ignores it.
		/// </summary>
		private string _systemFilter;
		/// <summary>
		/// Cached ToString of UserFilter, rebuilt in UserFilter_CollectionChanged; only values
		/// longer than two characters take part in a filter.
		/// </summary>
		private string _userFilterString;

		/// <summary>
		/// Filled lazily by AssignedColumns and reset to null on each DataSource change, so the
		/// rights are loaded again for the new data.
		/// </summary>
		private List<GridColumn> _assignedColumns;
		private List<GridValueRestriction> _valueRestrictions;
		/// <summary>
		/// Changed only through the ColumnDesignMode setter, which also reapplies every column's
		/// visibility.
		/// </summary>
		private DgvDesignMode _columnDesignMode;
		/// <summary>
		/// Holds the design last assigned or captured; SetDesign applies it, and GetDesign
		/// overwrites it with the current grid state.
		/// </summary>
		private clsDataGridViewDesign _design;
		private List<IColumnFormat> _formatList;
		private LannenoFilterList _userFilter;
		/// <summary>
		/// Created once and reused for every header right-click; its close event feeds
		/// Ctrl_FilterControlClose.
		/// </summary>
		private readonly LannenoFilterControl _filterControl;

		public LannenoCheckedDataGrid()
		{
			// Must run first so that the menu items referenced below exist before handlers are
			// attached to them.
			InitializeComponent();
			_isDesignMode = this.IsDesignMode();
			// Fills _formatList, which the loop below needs; calling it after the loop would throw
			// on a null list.
			SetFormatDefinitions();
			SetMenuItemEventHandlers();

			// Each format adds its own entry to the Format submenu, and its change event writes
			// the chosen format string into that column's DefaultCellStyle.
			foreach (IColumnFormat item in _formatList)
			{
				FormatMenuItem.DropDownItems.Add(item.GetMenuItem());
				item.ColumnFormatChanged += Col_ColumnFormatChanged;
			}

			// DataSource is still null here, so this does nothing; the column is really added in
			// LannenoCheckedDataGrid_DataSourceChanged.
			AddCheckColumn();

			_systemFilter = String.Empty;
			_userFilterString = String.Empty;
			_userFilter = new LannenoFilterList();
			_filterControl = new LannenoFilterControl("");
			this._filterControl.FilterControlClose += new System.EventHandler<LannenoFilterDialogCloseEventArg>(this.Ctrl_FilterControlClose);

			this.DataSourceChanged += LannenoCheckedDataGrid_DataSourceChanged;
			this.CellMouseClick += LannenoCheckedDataGrid_CellMouseClick;
			this.CellFormatting += LannenoCheckedDataGrid_CellFormatting;

			// Users cannot edit cells; CellMouseClick toggles the check cell by writing its Value
			// directly.
			this.EditMode = DataGridViewEditMode.EditProgrammatically;

			this.AllowUserToOrderColumns = false;

			this.SpaltennameMenuItem.Click += MiColumnHeaderText_Click;
			this.miPreOrderByAscendending.Click += MiPreOrderByAscendending_Click;
			this.miPreOrderByDescendending.Click += MiPreOrderByDescendending_Click;
			this.miOriantationToolStripMenuItem.SelectedIndexChanged += MiOriantationToolStripMenuItem_SelectedIndexChanged;

			// The alignment enum is turned into a table whose "Name" column gives the combo texts,
			// and the selection handler parses these texts back with Enum.TryParse.
			var dt = DataGridViewContentAlignment.TopCenter.ToDataTable();
			if (dt != null)
			{
				foreach (DataRow row in dt.Rows)
				{ this.miOriantationToolStripMenuItem.ComboBox.Items.Add(row["Name"]); }

				// Attaching the handler first means this raises SelectedIndexChanged, but the menu
				// Tag is still null, so GetEventArgToContextMenuStripSenderCell returns null and
				// the handler leaves without touching any column.
				this.miOriantationToolStripMenuItem.SelectedIndex = 0;
			}

			// The setter subscribes to the list and runs a Reset pass at once; with no DataSource,
			// ApplyFilter takes the None branch and does nothing.
			UserFilter = new LannenoFilterList();
		}

		#region Properties

		/// <summary>
		/// Read by ShowMainControlMenu to decide whether the layout save entry is shown.
		/// </summary>
		[Browsable(true)]
        [Description("Darf der Benutzer die aktuelle Ansicht als Default speichern?")]
        [DefaultValue(false)]
        public bool AllowSaveDefaultDesign { get; set; }

        /// <summary>
        /// The setter updates the export menu entry and the separator before it right away, not
        /// only when the menu next opens.
        /// </summary>
        [Browsable(true)]
		[Description("Gibt an, ob der Benutzer die angezeigten Daten mittels Kontextmenüeinträg exportieren darf oder nicht.")]
		[DefaultValue(false)]
		public bool AllowExport
		{ get => _allowExport; set { _allowExport = value; SetExportEnabled(); } }

		/// <summary>
		/// The first read queries the rights repository for the current user and the grid's form
		/// and grid names; the result is cached until the DataSource changes.
		/// </summary>
		private List<GridColumn> AssignedColumns
		{
			get
			{
				if (_assignedColumns == null)
				{
					long userId = User.UserProviderService.Instance.GetUserId();
					_assignedColumns = RightsRepository.Current.GetAssignedGridColumns(userId, Naming.FormName, Naming.GridName);
				}

				return _assignedColumns;
			}
		}

		/// <summary>
		/// Loaded once per grid instance from the repository by form and grid name, without a user
		/// id.
		/// </summary>
		private List<GridValueRestriction> ValueRestrictions
		{
			get
			{
				if (_valueRestrictions == null)
				{
					_valueRestrictions = RightsRepository.Current.GetGridValueRestrictions(Naming.FormName, Naming.GridName);
                }
				return _valueRestrictions;
            }
		}

		/// <summary>
		/// API zum leichteren Zugriff auf die selektierten Datagridview-Zeilen der Klasse
		/// </summary>
		public DataGridViewCheckedRowCollection CheckedRows
		{
			// Builds a new collection on every read by scanning all rows; a null value in the
			// check cell counts as unchecked.
			get
			{
                var checkedRows = new DataGridViewCheckedRowCollection();
				foreach (DataGridViewRow row in Rows)
				{
					if (((bool?)row.Cells[0].Value).GetValueOrDefault())
						checkedRows.Add(row);
				}

                return checkedRows;
			}
		}

		/// <summary>
		/// The setter reapplies visibility to every column under the new mode. The wanted
		/// visibility is the Tag marker when one is set, otherwise the column's current Visible.
		/// </summary>
		private DgvDesignMode ColumnDesignMode
		{
			get => _columnDesignMode;
			set
			{
				// Stored before the loop so that SetColumnVisibility, which reads
				// ColumnDesignMode, uses the new mode.
				_columnDesignMode = value;
				foreach (DataGridViewColumn col in Columns)
				{
                    bool visibillity;
                    // Tag holds false only for columns that were hidden while in design mode; a
                    // null Tag means no marker. Example: a hidden column with a null Tag, on
                    // entering design mode, gets visibility false and so is shown painted with Tag
                    // = false.
                    if (col.Tag == null)
                    {
                        visibillity = col.Visible;
                    }
                    else
                    {
                        visibillity = (bool)col.Tag;
                    }
                        

                    if (value == DgvDesignMode.ColumnDesignMode)
                    {
                        SetColumnVisibility(col, visibillity);
                    }

                    if (value == DgvDesignMode.None)
                    {
                        SetColumnVisibility(col, visibillity);
                    }
                }
            }
		}

		/// <summary>
		/// This auto-property hides the inherited member, so a menu assigned through this type is
		/// shown only by CellMouseClick, on right-clicks of data cells.
		/// </summary>
		public ContextMenu ContextMenu { get; set; }

		public ContextMenuStrip ContextMenuStrip { get; set; }

		/// <summary>
		/// The getter does not return the stored value; it rebuilds the design from the live grid
		/// through GetDesign each time.
		/// </summary>
		public clsDataGridViewDesign Design
		{
			get
			{
				_design = GetDesign();
				return _design;
			}
			set
			{
				// Assigning null only clears the stored design, so the next SetDesign, for example
				// on a DataSource change, takes the assigned-columns-only path.
				_design = value;
				if (value != null)
					SetDesign();
			}
		}

		[Browsable(true)]
		[ReadOnly(true)]
		public string DesignXml
		{
			get => Xml.Serializer.GetXMLFromObject(Design);
			set
			{
				string xml = value;
				if (xml != null)
				{
					// Only a single leading "\n" is stripped; a "\r\n" prefix or several line
					// feeds stay in the text passed to the serializer.
					if (xml.StartsWith("\n")) 
						xml = xml.Substring(1);

					clsDataGridViewDesign design = (clsDataGridViewDesign)Xml.Serializer.ObjectToXML(xml, typeof(clsDataGridViewDesign));
					// Assigning through Design, rather than the field, applies the parsed layout
					// to the grid immediately.
					Design = design;
				}
			}
		}

		protected GridNaming Naming
		{
			get
			{
				// Computed on every read. If no Form subclass is found above the grid,
				// GetParentForm returns the topmost control and its Name is used instead.
				string formName = GetParentForm().Name;
				string dgName = Name;
				return new GridNaming(formName, dgName);
			}
		}

		[Browsable(true)]
		[Description("Gibt an, ob nur Spalten angezeigt werden sollen, die dem Benutzer per Berechtigung zugewiesen sind.")]
		public bool ShowAssignedColumnsOnly
		{
			get => _showAssignedColumnsOnly;
			set
			{
				// Column filtering by rights happens in SetDesign, which runs from
				// DataSourceChanged, so this flag has to be set before the first binding;
				// afterwards the setter throws.
				if (this.DataSource != null)
					throw new InvalidOperationException("Die Eigenschaft kann nicht festgelegt werden, da bereits eine DataSource vorhanden ist.");

				_showAssignedColumnsOnly = value;
			}
		}

		[Browsable(true)]
		[Description("Soll die Auswahlspalte angezeigt werden?")]
		[DefaultValue(true)]
		public bool ShowCheckColumn
		{
			get => _showCheckColumn;
			set
			{
				_showCheckColumn = value;
				// The check column exists only once a DataSource is bound; before that, only the
				// field is stored and AddCheckColumn picks it up later.
				if (ColumnCount > 0 && Columns.Contains(SelectionColumnName))
					Columns[SelectionColumnName].Visible = value;
			}
		}

		public bool ShowRowCount { get; set; }

		[Browsable(true)]
		[DefaultValue("false")]
		public bool ShowRowNumbers
		{
			get => _showRowNumbers;
			set
			{
				_showRowNumbers = value;
				// Only the rows on screen are invalidated so that RowPostPaint redraws their
				// numbers. Example: first displayed row 10 with 20 rows shown invalidates rows 10
				// to 29.
				if (Rows.Count > 0)
				{
					for (int i = FirstDisplayedScrollingRowIndex; i < FirstDisplayedScrollingRowIndex + DisplayedRowCount(true); i++)
						this.InvalidateRow(i);
				}
			}
		}

		[Browsable(true)]
		[DefaultValue("")]
		public string SystemFilter
		{
			get => _systemFilter;
			set
			{
				_systemFilter = value;
				// Every assignment refilters at once, including the assignment of "" made inside
				// ApplyFilterForDataTable.
				this.ApplyFilter();
			}
		}

		public LannenoFilterList UserFilter
		{
			get => _userFilter;
			set
			{
				this._userFilter = value;
				// The new list is subscribed so that later changes refilter; the Reset call then
				// applies the new list immediately with the list itself as sender.
				this.UserFilter.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(this.UserFilter_CollectionChanged);
				this.UserFilter_CollectionChanged(value, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
			}
		}
		#endregion
		#region Methods
		/// <summary>Schließt das beinhaltende Fenster.</summary>
		private void Btn_Click(object sender, EventArgs e)
		{
			// The type checks are exact, so only a Button placed directly on a plain Form closes
			// it, which is how FilterAnzeigenMenuItem_Click builds its dialog.
			if (sender.GetType() == typeof(Button))
			{
				Control parentForm = ((Control)sender).Parent;
				if (parentForm.GetType() == typeof(Form))
				{
					((Form)parentForm).Close();
				}
			}
		}
		private void Col_ColumnFormatChanged(object sender, ColumnFormatChangeEventArgs e)
		{
			// The format event carries the column index, and the format string is applied to that
			// column's default cell style.
			this.Columns[e.ColumnIndex].DefaultCellStyle.Format = e.ColumnFormat;
		}
		private void Ctrl_FilterControlClose(object sender, LannenoFilterDialogCloseEventArg e)
		{
            // Filters for every other column are kept, and those for the dialog's column are
            // replaced by the dialog's result. Example: filters on A and B, with the dialog
            // closing on A with [A=x], give [B…, A=x]; assigning UserFilter then refilters.
            var newFilter = new LannenoFilterList();
			foreach (LannenoFilter filter in this.UserFilter)
			{
				if (filter.ColumnName != e.ColumnName)
				{
					newFilter.Add(filter);
				}
			}

			newFilter.AddRange(e.Filter);
			this.UserFilter = newFilter;
		}

		private void FilterAnzeigenMenuItem_Click(object sender, EventArgs e)
		{
			// Shows the cached user filter string in a modal window; sizes are taken from the new
			// form's default client area.
			Form fForm = new Form();
			TextBox fTextbox = new TextBox()
			{
				Location = new Point(10, 10),
				Width = fForm.ClientSize.Width - 20,
				Height = fForm.ClientSize.Height - 40,
				Multiline = true,
				Name = "tbFilter",
				Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
			};
			fForm.Controls.Add(fTextbox);

			var fBtn = new Button()
			{
				Text = "OK",
				Height = 20,
				Width = 60
			};
			// Centres the button horizontally, 25 pixels above the bottom edge of the client area.
			fBtn.Location = new Point((fForm.ClientSize.Width - fBtn.Width) / 2, fForm.ClientSize.Height - 25);
			fBtn.Click += Btn_Click;
			fBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			fForm.Controls.Add(fBtn);
			fTextbox.Text = _userFilterString;
			fForm.ShowDialog();
		}

		private void LannenoCheckedDataGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
		}
		/// <summary>
		/// The central click dispatcher. It hides the filter popup and every menu item, then
		/// decides by modifier keys, mouse button and cell what to toggle or show. Header row
		/// clicks have RowIndex -1, and the top-left corner cell also has ColumnIndex -1.
		/// </summary>
		private void LannenoCheckedDataGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{

            var menu = HeaderContextMenu;

            if (_filterControl.Visible)
            {
                _filterControl.Hide();
            }

            // Only ToolStripMenuItem entries are hidden (separators and embedded boxes stay as
            // they are), so each branch below shows just the entries it needs.
            SetVisibilityAllToolStripMenuItems(HeaderContextMenu, false);

            // Matches Shift alone or Ctrl+Shift exactly; with Alt also held this shortcut is
            // skipped. It applies to any cell, header or data.
            if (ModifierKeys == (Keys.Shift | Keys.Control) || ModifierKeys == Keys.Shift)
            {
                if (e.Button == MouseButtons.Right)
                {
                    ShowMainControlMenu();
                    return;
                }
            }

            // Any mouse button on a data row's check cell toggles it, a right-click included; a
            // null value counts as unchecked, so the first click sets true.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                var isChecked = (bool?) Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? false;
                Rows[e.RowIndex].Cells[e.ColumnIndex].Value = !isChecked;
                var evntArg = new DataGridViewRowCheckedEventArgs(e.ColumnIndex, e.RowIndex, !isChecked);
                OnRowChecked(evntArg);
            }

            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                // The data-cell menus are shown here by hand because this class's ContextMenu and
                // ContextMenuStrip properties hide the inherited ones.
                if (ContextMenuStrip != null || ContextMenu != null)
                {
                    if (e.Button == MouseButtons.Right)
                    {
                        if (ContextMenuStrip != null)
                            ContextMenuStrip.Show(this, this.PointToClient(Cursor.Position));
                        else if (ContextMenu != null)
                            ContextMenu.Show(this, this.PointToClient(Cursor.Position));
                    }
                }
            }


            if (e.RowIndex == -1 && e.Button == MouseButtons.Right)
            {
                // The click arguments are kept in the menu's Tag so that the menu item handlers
                // can recover the clicked column through GetEventArgToContextMenuStripSenderCell.
                menu.Tag = e;

                // A plain right-click on a data column header opens the filter editor; with Ctrl
                // or Alt held, the full column menu below is shown instead.
                if (e.ColumnIndex > 0 
                    && ModifierKeys != Keys.Control && ModifierKeys != Keys.Alt)
                {
                    // The filter works on the bound property name, which is used both to read
                    // values from the source table and as the filter's column name.
                    var columnName = Columns[e.ColumnIndex].DataPropertyName;
                    var dataSourceType = GetDataSourceType(DataSource);
                    switch (dataSourceType)
                    {
                        case DataGridViewSourceType.DataTable:
                            // A full copy is used so that the RowFilter set by the editor does not
                            // change the grid's own DefaultView.
                            var dv = ((DataTable)DataSource).Copy().AsDataView();
                            ShowFilteringEditorForDataTable(columnName, dv);
                            break;

                        case DataGridViewSourceType.BindingSource:
                            ShowFilteringEditorForBindingSource(columnName);
                            break;

                        case DataGridViewSourceType.GenericList:
                            ShowFilteringEditorForObjectList(columnName);
                            break;

                        case DataGridViewSourceType.None:
                            break;

                        default:
                            throw new Exceptions.UnhandledEnumValueException(dataSourceType);
                    }

                    // Rebuilt from the UserFilter entries for the column that the editor was just
                    // set to, so the popup opens with that column's current filters.
                    _filterControl.CurrentColumnFilter = new LannenoFilterList();
                    foreach (var filter in from LannenoFilter x in UserFilter where x.ColumnName == _filterControl.FilterColumnName select x)
                    {
                        _filterControl.CurrentColumnFilter.Add(filter);
                    }

                    // The popup is placed at the screen position of the header cell plus the click
                    // offset inside that cell.
                    var point = this.PointToScreen(this.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Location);
                    point.X += e.Location.X;
                    point.Y += e.Location.Y;
                    _filterControl.Location = point;
                    _filterControl.TopMost = false;
                    _filterControl.Show();
                }

                // The top-left corner cell opens the main control menu, and menu is replaced by
                // the strip it returns.
                if (e.ColumnIndex == -1)
                {
                    menu = ShowMainControlMenu();
                }

                // The check column header offers only selecting and deselecting all rows.
                if (e.ColumnIndex == 0)
                {
                    SetVisibilityAllToolStripMenuItems(HeaderContextMenu, false);
                    AlleZeilenAuswählenMenuItem.Visible = true;
                    AlleZeilenAbwählenMenuItem.Visible = true;
                    menu = HeaderContextMenu;
                    menu.Show(this, this.PointToClient(Cursor.Position));
                }

                // With Ctrl or Alt, every menu item is shown except row selection, filter reset
                // and layout, and export is then restricted again by AllowExport.
                if (e.ColumnIndex >= 1)
                {
                    if (ModifierKeys == Keys.Control || ModifierKeys == Keys.Alt)
                    {
                        SetVisibilityAllToolStripMenuItems(HeaderContextMenu, true);
                        AlleZeilenAuswählenMenuItem.Visible = false;
                        AlleZeilenAbwählenMenuItem.Visible = false;
                        FilterZurücksetzenMenuItem.Visible = false;
                        LayoutMenuItem.Visible = false;
                        SetExportEnabled();
                        menu.Tag = e;
                        menu.Show(this, this.PointToClient(Cursor.Position));
                    }

                }
            }
        }

		private void LannenoCheckedDataGrid_DataSourceChanged(object sender, EventArgs e)
		{
			// The rights cache is cleared first so that AssignedColumns reloads for the new data.
			// The order below matters: the grid is registered, the check column is added, and only
			// then is the design applied, which relies on that column.
			_assignedColumns = null;
			CheckAddDataGrid();
			AddCheckColumn();
			SetDesign();
			Columns[SelectionColumnName].Visible = _showCheckColumn;
		}

		private void LannenoCheckedDataGrid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			// Draws the 1-based row number, formatted with group separators, right-aligned 3
			// pixels inside the row header and vertically centred. Example: row index 1233 is
			// drawn as 1,234 in an English culture.
			if (ShowRowNumbers)
			{
				var grid = sender as DataGridView;
				var rowNumber = (e.RowIndex + 1).ToString("N0");
				var drawingformat = new StringFormat();
				drawingformat.Alignment = StringAlignment.Center;
				drawingformat.LineAlignment = StringAlignment.Center;
				var rectangle = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
				SizeF size = e.Graphics.MeasureString(rowNumber, this.Font);
				e.Graphics.DrawString(rowNumber, this.Font, SystemBrushes.ControlText, rectangle.Width - 3 - (int)size.Width, rectangle.Top + (rectangle.Height - size.Height) / 2F);
			}
		}

		private void LannenoCheckedDataGrid_SizeChanged(object sender, EventArgs e)
		{
			// Forces an immediate full repaint whenever the control is resized.
			Invalidate();
			Refresh();
			ResumeLayout();
		}

		private void ExportierenMenuItem_Click(object sender, EventArgs e)
		{
			// The data source is flattened to a DataTable, and unknown column names are registered
			// with the rights repository before export; a non-empty result string is shown as the
			// reason the operation stopped.
			Cursor.Current = Cursors.WaitCursor;
			var dt = this.GetDataTableFromDataSource();

			long userId = User.UserProviderService.Instance.GetUserId();
			CheckAddColumnRights();

			string result = ExportManager.Export(dt, Naming.FormName, this.Naming.GridName, userId, ShowAssignedColumnsOnly, "Export");

			if (!string.IsNullOrEmpty(result))
			{
				Manager.MessageBoxLanneno.ShowExclamationMessage("Der Vorgang wurde abgebrochen: " + result);
				return;
			}
		}

		private void SpaltensortierungErlaubenMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles whether the user may drag columns to reorder them; the constructor starts
			// with this off.
			AllowUserToOrderColumns = !AllowUserToOrderColumns;
		}

		private void SpaltensortierungErlaubenMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			// The VisibleChanged handlers refresh the check mark from the live setting each time
			// the menu shows or hides the item.
			SpaltensortierungErlaubenMenuItem.Checked = AllowUserToOrderColumns;
		}

		private void AlleZeilenAuswählenMenuItem_Click(object sender, EventArgs e)
		{
			ChangeCheckValue(true);
		}

		private void MiColumnHeaderText_Click(object sender, EventArgs e)
		{
			// The target column comes from the header click stored in the menu Tag; the header is
			// renamed only when the input box is confirmed with OK.
			var ea = GetEventArgToContextMenuStripSenderCell(sender);
			if (ea == null) return;
			int colIndex = ea.ColumnIndex;

			var i = new InputBox("Bitte geben Sie den neuen Spaltennamen ein", "", false, Columns[colIndex].HeaderText);
			i.ShowDialog();
			if (i.DialogResult == DialogResult.OK)
			{
				Columns[colIndex].HeaderText = i.Response;
			}
		}

		private void VersteckteSpaltenAusblendenMenuItem_Click(object sender, EventArgs e)
		{
			// Leaving design mode hides again every column that carries the Tag = false marker.
			ColumnDesignMode = DgvDesignMode.None;
		}

		private void MiLayoutSave_Click(object sender, EventArgs e)
		{
			// The current design is serialized, and the "utf-16" text, as in the XML declaration,
			// is replaced with "utf-8" before storing.
			string x = Xml.Serializer.GetXMLFromObject(GetDesign());
			x = x.Replace("utf-16", "utf-8");
			string formName = GetParentForm().Name;
            // Saved under the design name "Default" with an empty user name, keyed by parent form
            // name and grid name.
            var sqlCols = new List<SQL.SQLHelpers.SQLColumns>
            {
                new SQL.SQLHelpers.SQLColumns("FormName", SQL.SQLHelpers.clsConvertor.SqlStr(formName)),
                new SQL.SQLHelpers.SQLColumns("DataGridViewName", SQL.SQLHelpers.clsConvertor.SqlStr(Name)),
                new SQL.SQLHelpers.SQLColumns("UserName", "''"),
                new SQL.SQLHelpers.SQLColumns("DesignName", SQL.SQLHelpers.clsConvertor.SqlStr("Default")),
                new SQL.SQLHelpers.SQLColumns("DesignData", SQL.SQLHelpers.clsConvertor.SqlStr(x))
            };

            // The delete matches only form and grid name, so every stored design row for this grid
            // is removed before the single new row is inserted.
            string query = "DELETE FROM tblDatagridDesign WHERE FormName = " + SQL.SQLHelpers.clsConvertor.SqlStr(formName) + " AND DataGridViewName = " + SQL.SQLHelpers.clsConvertor.SqlStr(Name) + ";\n\n";
			query += SQL.SQLHelpers.clsSQLGen.GenerateInsertQuery("tblDatagridDesign", sqlCols, false);

			SQL.SqlAccessor.GetDataTable(query);
			// The generated script is also copied to the clipboard before the confirmation message
			// is shown.
			Clipboard.SetText(query);
			Manager.MessageBoxLanneno.ShowInfoMessage("Layout gespeichert");
		}

		private void MiOriantationToolStripMenuItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			var ea = GetEventArgToContextMenuStripSenderCell(sender);
			if (ea == null) return;
			int colIndex = ea.ColumnIndex;
			var item = (ToolStripComboBox)sender;

			DataGridViewContentAlignment alignment = DataGridViewContentAlignment.NotSet;

            // If parsing fails, TryParse leaves the default enum value, which is NotSet, so the
            // column falls back to inherited alignment.
            Enum.TryParse(item.ComboBox.SelectedItem.ToString(), out alignment);

            Columns[colIndex].DefaultCellStyle.Alignment = alignment;
        }

        private void MiPreOrderByAscendending_Click(object sender, EventArgs e)
        {
            this.SetSortOrder(sender, ListSortDirection.Ascending);
        }

		private void MiPreOrderByDescendending_Click(object sender, EventArgs e)
		{
            this.SetSortOrder(sender, ListSortDirection.Descending);
        }

		private void MiRestFilter_Click(object sender, EventArgs e)
		{
			(DataSource as DataTable).Clear();
		}

		private void ZeilenköpfeAnzeigenMenuItem_Click(object sender, EventArgs e)
		{
			RowHeadersVisible = !RowHeadersVisible;
		}

		private void ZeilenköpfeAnzeigenMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			ZeilenköpfeAnzeigenMenuItem.Checked = RowHeadersVisible;
		}

		private void CheckBoxSpalteAnzeigenMenuItem_Click(object sender, EventArgs e)
		{
			ShowCheckColumn = !ShowCheckColumn;
		}

		private void CheckBoxSpalteAnzeigenMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			CheckBoxSpalteAnzeigenMenuItem.Checked = ShowCheckColumn;
		}

		private void VersteckteSpaltenEinblendenMenuItem_Click(object sender, EventArgs e)
		{
			ColumnDesignMode = DgvDesignMode.ColumnDesignMode;
		}

		private void ZeilennummernAnzeigenMenuItem_Click(object sender, EventArgs e)
		{
			// Flipping the property, not only the field, also invalidates the visible rows so the
			// numbers appear or vanish at once.
			ShowRowNumbers = !this._showRowNumbers;
		}

		private void ZeilennummernAnzeigenMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			var senderItem = (ToolStripMenuItem)sender;
			senderItem.Checked = ShowRowNumbers;
		}

		private void AlleZeilenAbwählenMenuItem_Click(object sender, EventArgs e)
		{
			ChangeCheckValue(false);
		}

		private void SichtbarkeitMenuItem_Click(object sender, EventArgs e)
		{
			// Toggles the clicked column through the mode-aware helpers: in design mode, hiding
			// paints and marks the column instead of removing it.
			int colIndex = GetEventArgToContextMenuStripSenderCell(sender).ColumnIndex;

			bool visible = GetColumnVisibility(colIndex);
			SetColumnVisibility(colIndex, !visible);
		}

		private void SichtbarkeitMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			var ea = GetEventArgToContextMenuStripSenderCell(sender);
			if (ea == null) return;
			int colIndex = ea.ColumnIndex;
			// Keeps the check mark in step with the clicked column's effective visibility when the
			// menu shows this item.
			SichtbarkeitMenuItem.Checked = GetColumnVisibility(colIndex);
		}

		private void MLoadDesign_Click(object sender, EventArgs e)
		{
			string query = "\r\nSELECT * FROM tblDatagridDesign\r\nWHERE formname = {0} AND DataGridViewName = {1};";
			query = string.Format(query, SQL.SQLHelpers.clsConvertor.SqlStr(this.Parent.Name), SQL.SQLHelpers.clsConvertor.SqlStr(this.Name));

			DataTable dt = SQL.SqlAccessor.GetDataTable(query);

			if (dt.Rows.Count > 0)
			{
				var design = dt.Rows[0].Field<string>("DesignData");
			}
		}

		private void FilterZurücksetzenMenuItem_Click(object sender, EventArgs e)
		{
			// Only after confirmation is the popup hidden and the user filter list emptied.
			if (Manager.MessageBoxLanneno.ShowQuestionMessage("Möchten Sie den Filter zurücksetzen?") == DialogResult.Yes)
			{
				_filterControl.Hide();
				UserFilter.Clear();
			}
		}
		#endregion
		#region EventHandlers
		private void UserFilter_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// The sender is the filter list; its text is cached for the filter builders and the
			// debug dialog before refiltering.
			_userFilterString = ((LannenoFilterList)sender).ToString();
			ApplyFilter();
		}
		#endregion
		#region methods
		private void AddCheckColumn()
		{
			// Does nothing without a DataSource; the name check stops repeated DataSourceChanged
			// events from inserting a second column.
			if (DataSource != null)
			{
				if (ColumnCount == 0 || !Columns.Contains(SelectionColumnName))
				{
					var column = new DataGridViewCheckBoxColumn()
					{
						HeaderText = "check",
						Name = SelectionColumnName,
						Width = 30,
						Visible = _showCheckColumn,
						Frozen = true
					};
					// Inserted at index 0 and frozen, so it stays leftmost while scrolling
					// horizontally.
					Columns.Insert(0, column);
				}
			}
		}

		private void ApplyFilter()
		{
			// The data source kind chooses how filtering is done; an unsupported source type
			// throws in GetDataSourceType before this switch.
			var dataSourceType = GetDataSourceType(DataSource);
			switch (dataSourceType)
			{
				case DataGridViewSourceType.None:
					break;

				case DataGridViewSourceType.DataTable:
					ApplyFilterForDataTable();
					break;

				case DataGridViewSourceType.BindingSource:
					ApplyFilterForBindingSource();
					break;

				case DataGridViewSourceType.GenericList:
					ApplyFilterForObjectList();
					break;

				default:
					throw new Exceptions.UnhandledEnumValueException(dataSourceType);
			}
		}

		private void ApplyFilterForBindingSource()
		{
			// Each part counts only if it is longer than two characters. Example: system "Id>5"
			// with an empty user filter gives "(Id>5)"; with user "Name='A'" it gives "(Id>5) AND
			// Name='A'".
			string systemFilter = _systemFilter ?? string.Empty;
			string filterString = systemFilter.Length > 2 ? "(" + systemFilter + ")" : string.Empty;
			if (systemFilter.Length > 2 && _userFilterString.Length > 2)
				filterString = filterString + " AND ";
			if (_userFilterString.Length > 2)
				filterString = filterString + _userFilterString;
			((BindingSource)DataSource).Filter = filterString;
		}

		private void ApplyFilterForDataTable()
		{
            var filterString = string.Empty;

			// Assigning the property re-enters ApplyFilter through its setter; that nested call
			// sees "" and finishes, and then this call continues with the same value.
			if (this.SystemFilter == null)
				this.SystemFilter = "";

			if (this.SystemFilter.Length > 2)
			{
				filterString = "(" + this.SystemFilter + ")";
			}

			if (this.SystemFilter.Length > 2 && this._userFilterString.Length > 2)
			{
				// The same rule as the BindingSource path applies, except that the parts are
				// joined with line breaks around AND.
				filterString = filterString + "\r AND \n";
			}

			if (this._userFilterString.Length > 2)
			{
				filterString = filterString + this._userFilterString;
			}
			if (this.DataSource != null)
				((DataTable)this.DataSource).DefaultView.RowFilter = filterString;
		}

		/// <summary>
		/// For list sources, each user filter entry keeps only the rows whose cell text differs
		/// from its value, so entries act as exclusions. Example: the filter Status=Open hides rows
		/// showing "Open". The system filter is not used here.
		/// </summary>
		private void ApplyFilterForObjectList()
		{
			IEnumerable<DataGridViewRow> query = Rows.OfType<DataGridViewRow>();

			foreach (var item in UserFilter)
			{
				// With C# 5 or later foreach semantics each lambda captures its own item, so every
				// Where tests a different filter.
				query = query.Where(row => row.Cells[item.ColumnName].ToStringNullableAware() != item.Value);
			}

			var visibleRows = new HashSet<DataGridViewRow>(query);
			BindingManagerBase bindingManager = BindingContext[DataSource];
			// Binding is suspended because a bound DataGridView refuses to hide the row at the
			// currency manager's current position.
			bindingManager.SuspendBinding();
			foreach (DataGridViewRow row in Rows)
			{
				// The new-row placeholder is skipped because it cannot be hidden.
				if (!row.IsNewRow)
					row.Visible = visibleRows.Contains(row);
			}
			bindingManager.ResumeBinding();
		}

		private void ChangeCheckValue(bool value)
		{
            for (int i = 0; i < this.Rows.Count; i++)
			{
				// Only visible rows change, so rows hidden by a list filter keep their state;
				// RowChecked is raised once per changed row with column index -1.
				if (this.Rows[i].Visible)
				{
					this.Rows[i].Cells[SelectionColumnName].Value = value;
					DataGridViewRowCheckedEventArgs e = new DataGridViewRowCheckedEventArgs(-1, i, value);
					OnRowChecked(e);
				}
			}
		}

		private void CheckAddColumnRights()
		{
            // Registers grid column names the repository does not know yet. Example: grid columns
            // colSel, A, B, C with known A and B register only C, because the check column is
            // added to the known list first.
            var columnNames = Columns.OfType<DataGridViewColumn>().Select(col => col.Name).ToList();

			List<string> allColumns = RightsRepository.Current.GetGridColumnDefinitions(Naming.FormName, Naming.GridName);
			allColumns.Add(SelectionColumnName);

			List<string> diff = columnNames.Except(allColumns).ToList();
			RightsRepository.Current.InsertGridColumnDefinitions(Naming.FormName, Naming.GridName, diff);
		}

		private void CheckAddDataGrid()
		{
			// Skipped in the designer; otherwise the grid is inserted into the repository under
			// its form and grid name the first time it is bound.
			if (_isDesignMode) return;

			if (!RightsRepository.Current.DataGridExists(Naming.FormName, Naming.GridName))
			{
				var dataGrid = new global::lanneno.Data.Entities.Rights.DataGrid(Naming.FormName, Naming.GridName);
				RightsRepository.Current.InsertDataGridEntry(dataGrid);
			}
		}

		private bool GetColumnVisibility(int colIndex)
		{
			// Indexes past the last column are reported as visible instead of throwing.
			if (colIndex > Columns.Count - 1) return true;

			DataGridViewColumn column = Columns[colIndex];
			return GetColumnVisibility(column);
		}

		private bool GetColumnVisibility(string columnName)
		{
			DataGridViewColumn column = Columns[columnName];
			return GetColumnVisibility(column);
		}

		private bool GetColumnVisibility(DataGridViewColumn column)
		{
			// In design mode every column is on screen, so the Tag marker decides: null means
			// visible and false means hidden. Outside design mode the real Visible value is
			// returned.
			if(ColumnDesignMode == DgvDesignMode.ColumnDesignMode)
			{
				if (column.Tag == null) return true;
				if ((bool)column.Tag == false) return false;
			}

			return column.Visible;
		}

		private DataTable GetDataTableFromDataSource()
		{
			// A DataTable source is returned as the same instance; BindingSource and list sources
			// go through ToDataTable into a new table.
			var dataSourceType = GetDataSourceType(DataSource);
			switch (dataSourceType)
			{
				case DataGridViewSourceType.None:
					return null;

				case DataGridViewSourceType.DataTable:
					return (DataTable)this.DataSource;

				case DataGridViewSourceType.BindingSource:
					var dynBs = (BindingSource)DataSource;
					// dynamic lets the ToDataTable overload and its type argument be chosen from
					// the runtime type of the inner source.
					dynamic dynBsDataSource = dynBs.DataSource;

					dynamic dynDataTable = Extensions.EnumerableExtensions.ToDataTable(dynBsDataSource);
					return (DataTable)dynDataTable;

				case DataGridViewSourceType.GenericList:
					dynamic dynList = this.DataSource;

					dynDataTable = Extensions.EnumerableExtensions.ToDataTable(dynList);
					return (DataTable)dynDataTable;

				default:
					throw new Exceptions.UnhandledEnumValueException(dataSourceType);
			}
		}

		private DataGridViewSourceType GetDataSourceType(object dataSource)
		{
			if (dataSource == null)
				return DataGridViewSourceType.None;

			// Subclasses of DataTable and BindingSource are accepted because IsAssignableFrom is
			// used.
			if (typeof(DataTable).IsAssignableFrom(dataSource.GetType()))
				return DataGridViewSourceType.DataTable;
			
			if (typeof(BindingSource).IsAssignableFrom(dataSource.GetType()))
				return DataGridViewSourceType.BindingSource;

			// For generic types only List<T> and BindingList<T> match; an ObservableCollection<T>
			// or a DataView reaches the throw below.
			if (dataSource.GetType().IsGenericType && dataSource.GetType().GetGenericTypeDefinition().IsAssignableFrom(typeof(List<>)))
				return DataGridViewSourceType.GenericList;

			if (dataSource.GetType().IsGenericType && dataSource.GetType().GetGenericTypeDefinition().IsAssignableFrom(typeof(BindingList<>)))
				return DataGridViewSourceType.GenericList;

			throw new InvalidOperationException(string.Format("Der Typ '{0}' wurde bei der Ermittlung des Datenquellentyps nicht berücksichtigt.", dataSource.GetType().Name));
		}

		private clsDataGridViewDesign CreateDataGridViewDesignObject()
		{
			// Captures the grid-level settings only; GetDesign adds sort and per-column data.
			var design = new clsDataGridViewDesign()
			{
				DgvName = Name,
				ShowCheckColumn = ShowCheckColumn,
				RowHeaderWidth = RowHeadersWidth,
				ShowRowHeader = RowHeadersVisible,
				ShowRowNumbers = ShowRowNumbers,
				ColumnHeadersHeight = ColumnHeadersHeight
			};
			return design;
		}

		private clsDataGridViewDesign GetDesign()
		{
			// Sort direction starts as Ascending; when SortOrder is None the column name is
			// cleared, so SetDesign finds no matching column and does not sort.
			clsDataGridViewDesign design = CreateDataGridViewDesignObject();

			if (SortedColumn != null)
			{
				design.DgvOrderBy.ColumnName = SortedColumn.Name;
				design.DgvOrderBy.SortDirection = ListSortDirection.Ascending;
				switch (SortOrder)
				{
					case SortOrder.Ascending:
						design.DgvOrderBy.SortDirection = ListSortDirection.Ascending;
						break;

					case SortOrder.Descending:
						design.DgvOrderBy.SortDirection = ListSortDirection.Descending;
						break;

					default:
						design.DgvOrderBy.ColumnName = string.Empty;
						break;
				}
			}

			foreach (DataGridViewColumn col in this.Columns)
			{
				var newCell = new clsDGVCellLayout()
				{
                    Name = col.Name
				};

				// The check column stores the ShowCheckColumn flag, and any column carrying a Tag
				// marker is saved as hidden even though it is on screen in design mode.
				if (col.Name == SelectionColumnName)
				{
					newCell.Visible = _showCheckColumn;
				}
				else if(col.Tag == null)
				{
					newCell.Visible = col.Visible;
				}
				 
				else
				{
					newCell.Visible=false;
				}

				newCell.HeaderText = col.HeaderText;
				newCell.Width = col.Width;
				newCell.Alignment = col.DefaultCellStyle.Alignment;
				newCell.CellFormat = col.DefaultCellStyle.Format;
				// Position is the display order, not the collection index, so user column moves
				// are kept.
				newCell.Position = col.DisplayIndex;

				design.Columns.Add(newCell);
			}

			_design = design;
			return design;
		}

		private DataGridViewCellMouseEventArgs GetEventArgToContextMenuStripSenderCell(object sender)
		{
			// Walks up from the clicked submenu item to the top-level item, whose parent strip is
			// HeaderContextMenu, and returns the arguments CellMouseClick stored there; the result
			// is null when the item has no parent strip or the Tag was never set.
			var item = (ToolStripItem)sender;
			while (item.OwnerItem != null)
				item = item.OwnerItem;

			var contextMenu = item.GetCurrentParent();
			if (contextMenu == null) return null;
			return (DataGridViewCellMouseEventArgs)contextMenu.Tag;
		}

		private Control GetParentForm()
		{
			// IsSubclassOf excludes the exact Form type, so only derived form classes stop the
			// walk; with none found, the topmost control is returned.
			Control control = this;
			while (!control.GetType().IsSubclassOf(typeof(Form)) && control.Parent != null)
			{
				control = control.Parent;
			}
			return control;
		}

		private void HideDoubleSeparators(ContextMenuStrip cms)
		{
            // Hides a separator that begins the menu or follows another separator among visible
            // items; the flag is true at the start and after each separator, and hidden items do
            // not change it.
            var prefVisibleState = true;
            foreach (ToolStripItem item in cms.Items)
			{
				if (item.Visible || item.GetType() == typeof(ToolStripSeparator))
				{
					if (item.GetType() == typeof(ToolStripSeparator))
					{
						if (prefVisibleState == true)
						{
							item.Visible = false;
						}
						prefVisibleState = true;
					}
					else
					{
						prefVisibleState = false;
					}
				}
			}
		}

		protected void OnRowChecked(DataGridViewRowCheckedEventArgs e)
		{
			// Raised with the grid as sender; nothing happens without subscribers.
			if (RowChecked != null)
				RowChecked(this, e);
		}

		public void RefreshDesign()
		{
			// Reapplies the stored design; if none is stored, only the assigned-columns-only rule
			// is applied.
			SetDesign();
		}

		private void SetColumnVisibility(int colIndex, bool visibile)
		{
			DataGridViewColumn column = Columns[colIndex];
			SetColumnVisibility(column, visibile);
		}

		private void SetColumnVisibility(string columnName, bool visibile)
		{
			DataGridViewColumn column = Columns[columnName];
			SetColumnVisibility(column, visibile);
		}

        private void SetColumnVisibility(DataGridViewColumn column, bool visibile)
        {
            // In design mode a hidden column stays on screen, painted, with Tag = false. Showing
            // it clears the marker and restores the grid's default back colour. Outside design
            // mode only Visible is set.
            if (ColumnDesignMode == DgvDesignMode.ColumnDesignMode)
            {
                if (!visibile)
                {
                    column.DefaultCellStyle.BackColor = System.Drawing.Color.MediumVioletRed;
                    column.Visible = true;
                    column.Tag = false;
                }
                else
                {
                    column.Tag = null;
                    column.Visible = true;
                    column.DefaultCellStyle.BackColor = this.DefaultCellStyle.BackColor;
                }
            }
            else
            {
                column.Visible = visibile;
            }
        }

        private void SetDesign()
        {
            // Without a design only the assigned-column check is applied; this runs on every
            // DataSource change, so a grid without a layout otherwise keeps the generated columns.
            if (_design == null)
            {
                if (ShowAssignedColumnsOnly)
                {
                    foreach (DataGridViewColumn gridColumn in Columns)
                    {
                        if (gridColumn.Name != SelectionColumnName && !AssignedColumns.Any(field => field.ColumnName == gridColumn.Name))
                            gridColumn.Visible = false;
                    }
                }
                return;
            }

            // Grid-level settings come first; the ShowCheckColumn setter already shows or hides
            // the check column.
            ShowCheckColumn = _design.ShowCheckColumn;
            RowHeadersWidth = _design.RowHeaderWidth;
            RowHeadersVisible = _design.ShowRowHeader;
            ShowRowNumbers = _design.ShowRowNumbers;
            ColumnHeadersHeight = _design.ColumnHeadersHeight;

            // An empty or unknown column name in the design skips sorting.
            if (Columns.Contains(_design.DgvOrderBy.ColumnName))
                Sort(Columns[_design.DgvOrderBy.ColumnName], _design.DgvOrderBy.SortDirection);

            // Header texts from a DataTable's column extended properties are applied first, and
            // the design's own header texts, unless equal to "Default", override them below.
            if (DataSource != null && DataSource.ToString() != string.Empty)
            {
                if (DataSource.GetType() == typeof(DataTable))
                {
                    foreach (DataColumn col in ((DataTable)DataSource).Columns)
                    {
                        if (col.ExtendedProperties.ContainsKey("HeaderText"))
                            Columns[col.ColumnName].HeaderText = col.ExtendedProperties["HeaderText"].ToString();
                    }
                }
            }

            // Columns are handled in ascending saved position so DisplayIndex values are assigned
            // in order; design entries for columns that no longer exist are skipped.
            foreach (clsDGVCellLayout col in _design.Columns.OrderBy(x => x.Position))
            {
                if (Columns.Contains(col.Name))
                {
                    DataGridViewColumn column = Columns[col.Name];
                    column.Width = col.Width;
                    column.DefaultCellStyle.Format = col.CellFormat;
                    column.DefaultCellStyle.Alignment = col.Alignment;
                    if (col.HeaderText != "Default")
                    {
                        column.HeaderText = col.HeaderText;
                    }

                    if (column.Name == SelectionColumnName)
                    {
                        column.Visible = _showCheckColumn;
                    }
                    else
                    {
                        // Prüfen, ob eine Berechtigung für die Spalte vorliegt.                        
                        var isColAssined = AssignedColumns.Any(field => field.ColumnName == col.Name);
                        // A column shows only if the design says visible and, in assigned-only
                        // mode, the user has a right to it. Example: saved visible but not
                        // assigned, with the flag on, stays hidden.
                        column.Visible = col.Visible && (ShowAssignedColumnsOnly == false || (ShowAssignedColumnsOnly && isColAssined));
                    }

                    // A negative position leaves display order unchanged, and a position at or
                    // past ColumnCount only rewrites the stored value.
                    if (col.Position >= 0)
                    {
                        if (col.Position >= ColumnCount)
                            col.Position = ColumnCount;
                        else
                        {
                            // Display index 0 is kept for the check column: any other column saved
                            // at 0 moves to 1, and the check column is always placed at 0. These
                            // changes are written into the design object itself.
                            if (col.Position == 0 && column.Name != SelectionColumnName) col.Position = 1;
                            if (column.Name == SelectionColumnName) col.Position = 0;
                            column.DisplayIndex = col.Position;
                        }
                    }
                }
            }
        }

		private void SetExportEnabled()
		{
			// Export visibility follows AllowExport, and the separator before it is updated with
			// it.
			ExportierenMenuItem.Visible = _allowExport;
			SetSeparator5Visibility();
		}

		private void SetSeparator5Visibility()
		{
			// The separator is shown only when the layout entry or the export entry after it is
			// visible.
			this.Separator5.Visible = (LayoutMenuItem.Visible || ExportierenMenuItem.Visible);
		}

		#region Init
		private void SetFormatDefinitions()
		{
			// Entries appear in the Format submenu in this order, and each one's change event sets
			// the clicked column's format string through Col_ColumnFormatChanged.
			_formatList = new List<IColumnFormat>()
			{
				new ColumnFormat("Text", "", "Text", ""),
				new ColumnFormat("Decimal", "#,##0.00", "Decimal", ""),
				new ColumnFormat("Percent", "#0.00 %", "Prozent (#0,00 %)", ""),
				new ColumnFormat("Thousand", "#,##0", "Tausenderpunkt (#.##0)", ""),
				new ColumnFormat("FormatDateVeryShortReverse", "yy-MM-dd", "Datum sehr kurz, Jahr führend", "Datum sehr kurz, Jahr führend (yyyy-MM-dd)"),
				new ColumnFormat("FormatDateShortReverse", "yyyy-MM-dd", "Datum kurz, Jahr führend", "Datum kurz, Jahr führend (yyyy-MM-dd)"),
				new ColumnFormat("FormatDateVeryShort", "dd.MM.yy", "Datum sehr kurz", "Datum sehr kurz (dd.MM.yy)"),
				new ColumnFormat("FormatDateShort", "dd.MM.yyyy", "Datum kurz", "Datum kurz (dd.MM.yyyy)"),
				new ColumnFormat("FormatTime", "HH:mm:ss", "Zeit", "HH:mm:ss"),
				new ColumnFormat("FormatTimeHourMinute", "HH:mm", "Zeit (Stunde, Minute)", "HH:mm"),
				new ColumnFormat("FormatDateShortReverseTime", "yyyy-MM-dd HH:mm", "Datum kurz mit Zeit, Jahr führend", "Datum kurz mit Zeit, Jahr führend (yyyy-MM-dd HH:mm)"),
				new ColumnFormat("FormatDateVeryShortReverseTime", "yy-MM-dd HH:mm", "Datum sehr kurz mit Zeit, Jahr führend", "Datum sehr kurz mit Zeit, Jahr führend (yy-MM-dd HH:mm)"),
				new ColumnFormat("FormatKwh2Decimals", "#,##0.00 kwh", "kwh, '#.##0,00 kwh'", "kwh, 2 Nachkommastellen"),
				new ColumnFormat("FormatKwh1Decimals", "#,##0.0 kwh", "kwh, '#.##0,0 kwh'", "kwh, 1 Nachkommastellen"),
				new ColumnFormat("FormatKwh0Decimals", "#,##0 kwh", "kwh, '#.##0,0 kwh'", "kwh, 0 Nachkommastellen"),
				new ColumnFormat("FormatEuro2Decimals", "#,##0.00 €", "Euro, '#.##0,00 €'", "€, 2 Nachkommastellen"),
				new ColumnFormat("FormatEuro0Decimals", "#,##0 €", "Euro, '#.##0 €'", "€, 0 Nachkommastellen"),
				new ColumnFormat("FormatEuroCent2Decimals", "#,##0.00 ¢", "Eurocent, '#.##0,00 ¢'", "Eurocent, 2 Nachkommastellen"),
				new ColumnFormat("FormatEuroCent1Decimals", "#,##0.0 ¢", "Eurocent, '#.##0.0 ¢'", "Eurocent, 1 Nachkommastellen"),
				new ColumnFormat("FormatEuroCent0Decimals", "#,##0 ¢", "Eurocent, '#.##0 ¢'", "Eurocent, 0 Nachkommastellen"),
				new ColumnFormat("userDefined", "", "", "")
			};
		}

		private void SetMenuItemEventHandlers()
		{
			// Click handlers for the remaining menu items are attached here; the column-specific
			// ones are attached in the constructor.
			VersteckteSpaltenEinblendenMenuItem.Click += VersteckteSpaltenEinblendenMenuItem_Click;
			VersteckteSpaltenAusblendenMenuItem.Click += VersteckteSpaltenAusblendenMenuItem_Click;
			SichtbarkeitMenuItem.Click += SichtbarkeitMenuItem_Click;
			SichtbarkeitMenuItem.VisibleChanged += SichtbarkeitMenuItem_VisibleChanged;
			ZeilenköpfeAnzeigenMenuItem.Click += ZeilenköpfeAnzeigenMenuItem_Click;
			ZeilenköpfeAnzeigenMenuItem.VisibleChanged += ZeilenköpfeAnzeigenMenuItem_VisibleChanged;
			ZeilennummernAnzeigenMenuItem.Click += ZeilennummernAnzeigenMenuItem_Click;
			ZeilennummernAnzeigenMenuItem.VisibleChanged += ZeilennummernAnzeigenMenuItem_VisibleChanged;
			miLayoutSave.Click += MiLayoutSave_Click;
			SpaltensortierungErlaubenMenuItem.Click += SpaltensortierungErlaubenMenuItem_Click;
			SpaltensortierungErlaubenMenuItem.VisibleChanged += SpaltensortierungErlaubenMenuItem_VisibleChanged;
			RowPostPaint += LannenoCheckedDataGrid_RowPostPaint;
			CheckBoxSpalteAnzeigenMenuItem.Click += CheckBoxSpalteAnzeigenMenuItem_Click;
			CheckBoxSpalteAnzeigenMenuItem.VisibleChanged += CheckBoxSpalteAnzeigenMenuItem_VisibleChanged;
			FilterZurücksetzenMenuItem.Click += FilterZurücksetzenMenuItem_Click;
			FilterAnzeigenMenuItem.Click += FilterAnzeigenMenuItem_Click;
			AlleZeilenAbwählenMenuItem.Click += AlleZeilenAbwählenMenuItem_Click;
			AlleZeilenAuswählenMenuItem.Click += AlleZeilenAuswählenMenuItem_Click;
			ExportierenMenuItem.Click += ExportierenMenuItem_Click;
		}

        #endregion

        private void SetSortOrder(object sender, ListSortDirection sortDirection)
        {
            // Sorts by the column whose header opened the menu; without stored click arguments it
            // returns without sorting.
            var ea = GetEventArgToContextMenuStripSenderCell(sender);
            if (ea == null) return;
            int colIndex = ea.ColumnIndex;

            this.Sort(this.Columns[colIndex], sortDirection);
        }

		private void SetVisibilityAllToolStripMenuItems(ToolStripItem item, bool visible)
		{
			// The item's own visibility is always set, but recursion goes only into submenu
			// entries whose type is exactly ToolStripMenuItem, so separators, the combo box and
			// the text box inside submenus keep their state.
			item.Visible = visible;
			if (item.GetType() == typeof(ToolStripMenuItem))
			{
				foreach (ToolStripItem subItem in ((ToolStripMenuItem)item).DropDownItems)
				{
					if (subItem.GetType() == typeof(ToolStripMenuItem))
					{
						SetVisibilityAllToolStripMenuItems(subItem, visible);
					}
				}
			}
		}

		private void SetVisibilityAllToolStripMenuItems(ContextMenuStrip cms, bool visible)
		{
			// Top-level separators are skipped, so hiding all items can still leave separators
			// showing.
			foreach (ToolStripItem item in cms.Items)
			{
				if (item.GetType() == typeof(ToolStripMenuItem))
				{
					SetVisibilityAllToolStripMenuItems(item, visible);
				}
			}
		}

		private void ShowFilteringEditorForDataTable(string columnName, System.Data.DataView dataView)
		{
			var filterItems = new List<string>();
			// Only the system filter is applied to the view, so the choices include values
			// currently excluded by the user filter.
			dataView.RowFilter = SystemFilter;

			foreach (System.Data.DataRow dr in dataView.ToTable().Rows)
			{
				// Values are compared as strings; a DBNull cell becomes an empty string and is
				// listed once.
				string currentValue = dr[columnName].ToString();
				if (!filterItems.Contains(currentValue))
				{
					filterItems.Add(currentValue);
				}
			}

			// Natural ordinal ordering sorts digit runs by numeric value, so "10", "2", "1" become
			// "1", "2", "10".
			List<string> fl = filterItems.OrderBy(x => x, StringComparer.Ordinal.WithNaturalSort()).ToList();

			_filterControl.FilterColumnName = columnName;
			_filterControl.AllFilterItems = fl;			
		}

		private void ShowFilteringEditorForObjectList(string columnName)
		{
			dynamic dataSource = this.DataSource;
			// List sources are converted to a new table first, so filtering its view does not
			// touch the grid.
			dynamic dynDataTable = Extensions.EnumerableExtensions.ToDataTable(dataSource);

			ShowFilteringEditorForDataTable(columnName, ((DataTable)dynDataTable).DefaultView);
		}

		private void ShowFilteringEditorForBindingSource(string columnName)
		{
			var dynBs = (BindingSource)DataSource;
			dynamic dynBsDataSource = dynBs.DataSource;

			// The BindingSource's inner source is converted to a new table, which means its own
			// Filter is not reflected in the choices.
			dynamic dynDataTable = Extensions.EnumerableExtensions.ToDataTable(dynBsDataSource);

			ShowFilteringEditorForDataTable(columnName, ((DataTable)dynDataTable).DefaultView);
		}

		private ContextMenuStrip ShowMainControlMenu()
		{
			SetVisibilityAllToolStripMenuItems(HeaderContextMenu, false);
			// The layout and display toggles are shown only while Ctrl or Shift is held; HasFlag
			// also accepts combinations with Alt here.
			if (ModifierKeys.HasFlag(Keys.Control) || ModifierKeys.HasFlag(Keys.Shift))
			{
				LayoutMenuItem.Visible = true;
				miLayoutSave.Visible = true;
				CheckBoxSpalteAnzeigenMenuItem.Visible = true;
				SpaltensortierungErlaubenMenuItem.Visible = true;
				VersteckteSpaltenEinblendenMenuItem.Visible = true;
				VersteckteSpaltenAusblendenMenuItem.Visible = true;
				ZeilenköpfeAnzeigenMenuItem.Visible = true;
				ZeilennummernAnzeigenMenuItem.Visible = true;
				// This overrides the line that made the layout save entry visible above, so
				// AllowSaveDefaultDesign decides the final state.
				miLayoutSave.Visible = AllowSaveDefaultDesign;
				this.SetExportEnabled();

            }
            // The column info, filter reset and filter display entries are shown with or without
            // modifier keys.
            DebugSpaltenInfoMenuItem.Visible = true;
			FilterZurücksetzenMenuItem.Visible = true;
			FilterAnzeigenMenuItem.Visible = true;

			var menu = HeaderContextMenu;
			menu.Show(this, this.PointToClient(Cursor.Position));
			// The strip is returned so that CellMouseClick can keep it as the current menu.
			return menu;
		}
		#endregion
	}
}
