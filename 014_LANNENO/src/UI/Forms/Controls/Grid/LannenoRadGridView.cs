using lanneno.Data.Repositories.Rights;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.User;
using Microsoft.Extensions.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using GridColumn = lanneno.UI.Forms.Controls.Grid.Layout.GridColumn;

namespace lanneno.UI.Forms.Controls.Grid
{
	/// <summary>
	/// The RadGridView of the application: it restores the user's or the standard layout after the
	/// data is bound, shows only the columns the user holds a right for, offers the layout and
	/// export context menu and hands out the bound entities of the selected rows.
	/// </summary>
	public class LannenoRadGridView : RadGridView
	{
		private readonly List<RadMenuItem> _customMenuItems = new List<RadMenuItem>();
		private LannenoRadGridViewContextMenuManager _contextMenuManager;
		private List<Data.Entities.Rights.GridColumn> _assignedColumns;
		private bool _showAssignedColumnsOnly;
		private bool _customMenuItemsAdded;
		private bool _layoutLoaded;
		private bool _applyingLayout;

		public LannenoRadGridView()
		{
			LannenoLayoutManager = new LannenoRadGridViewLayoutManager(this);
			this.DataBindingComplete += LannenoRadGridView_DataBindingComplete;
			this.ContextMenuOpening += LannenoRadGridView_ContextMenuOpening;
		}

		public LannenoRadGridView(IContainer container) : this()
		{
			container?.Add(this);
		}

		#region Properties

		[Browsable(true)]
		[Description("Gibt an, ob das Grid ohne gespeicherte Layouts auskommt (die Layout-Menüeinträge sind dann gesperrt).")]
		[DefaultValue(false)]
		public bool AutoLayout { get; set; }

		[Browsable(true)]
		[DefaultValue(null)]
		public string IDColumnName { get; set; }

		[Browsable(true)]
		[DefaultValue(0)]
		public int HierachyLevel { get; set; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GridViewTemplate SelectedTemplate { get; set; }

		[Browsable(true)]
		[Description("Gibt an, ob nur Spalten angezeigt werden sollen, die dem Benutzer per Berechtigung zugewiesen sind.")]
		public bool ShowAssignedColumnsOnly
		{
			get => _showAssignedColumnsOnly;
			set
			{
				_showAssignedColumnsOnly = value;
				_assignedColumns = null;
			}
		}

		[Browsable(false)]
		public LannenoRadGridViewLayoutManager LannenoLayoutManager { get; }

		/// <summary>
		/// The form name comes from the nearest ancestor Form, or from the topmost parent if the
		/// grid is not on a form yet; together with the grid's Name it identifies the grid in the
		/// rights and layout tables.
		/// </summary>
		[Browsable(false)]
		public GridNaming Naming => new GridNaming(this.GetParentForm().Name, Name);

		/// <summary>
		/// Loaded lazily for the current user, form and grid, and cleared when the data source or
		/// ShowAssignedColumnsOnly changes.
		/// </summary>
		[Browsable(false)]
		public List<Data.Entities.Rights.GridColumn> AssignedColumns
		{
			get
			{
				if (_assignedColumns == null)
				{
					long userId = UserProviderService.Instance.GetUserId();
					_assignedColumns = RightsRepository.Current.GetAssignedGridColumns(userId, Naming.FormName, Naming.GridName);
				}

				return _assignedColumns;
			}
		}

		/// <summary>
		/// The columns of the bound data, by name and data type, in the order of the grid.
		/// </summary>
		[Browsable(false)]
		public List<GridColumn> ColumnsOfDataSource
		{
			get
			{
				return Columns.OfType<GridViewDataColumn>()
					.Select((col, index) => new GridColumn(col.Name, col.DataType ?? typeof(string), index))
					.ToList();
			}
		}

		private LannenoRadGridViewContextMenuManager ContextMenuManager
		{
			get
			{
				if (_contextMenuManager == null)
				{
					_contextMenuManager = new LannenoRadGridViewContextMenuManager(this);
					_contextMenuManager.GridLayoutGeloescht += ContextMenuManager_GridLayoutGeloescht;
				}

				return _contextMenuManager;
			}
		}

		#endregion

		#region Methods

		/// <summary>Adds an entry at the top of the grid's context menu.</summary>
		public void AddCustomContextMenuItem(RadMenuItem menuItem)
		{
			_customMenuItems.Add(menuItem);
			_customMenuItemsAdded = false;
		}

		public void AddCustomContextMenuItem(string text, EventHandler click)
		{
			var menuItem = new RadMenuItem(text);
			menuItem.Click += click;
			AddCustomContextMenuItem(menuItem);
		}

		/// <summary>Builds the context menu ahead of time, so that it opens without delay.</summary>
		public void FastToPopMenuInit()
		{
			BuildContextMenu();
		}

		/// <summary>Formats the cells on screen again, e.g. after a new data source.</summary>
		public void FormatVisibleCells()
		{
			MasterTemplate.Refresh();
		}

		/// <summary>The bound entity of the current row, or default when no row is current.</summary>
		public T GetSelectedEntityOfType<T>()
		{
			var row = CurrentRow ?? SelectedRows.FirstOrDefault();
			if (row?.DataBoundItem is T entity)
			{
				return entity;
			}

			return default(T);
		}

		/// <summary>The bound entities of all selected rows, in the order of the selection.</summary>
		public List<T> GetSelectedEntitiesOfType<T>()
		{
			return SelectedRows.Select(row => row.DataBoundItem).OfType<T>().ToList();
		}

		/// <summary>The value of a field of the current row; default when no row is current.</summary>
		public T GetCurrentRowField<T>(string fieldName)
		{
			var value = CurrentRow?.Cells[fieldName]?.Value;
			if (value == null || value == DBNull.Value)
			{
				return default(T);
			}

			return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
		}

		/// <summary>
		/// Deletes the entity of the current row after a confirmation, through the given delete
		/// action or else through SqlAccessor. OK is returned only when it was deleted.
		/// </summary>
		public DialogResult DeleteEntityOfType<T>(Action<T> delete = null) where T : class
		{
			var entity = GetSelectedEntityOfType<T>();
			if (entity == null)
			{
				return DialogResult.None;
			}

			if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie den markierten Datensatz wirklich löschen?") != DialogResult.Yes)
			{
				return DialogResult.Cancel;
			}

			if (delete != null)
			{
				delete(entity);
			}
			else
			{
				SqlAccessor.Delete(entity);
			}

			return DialogResult.OK;
		}

		/// <summary>
		/// Asks whether the selected rows are to be deleted and returns their bound entities. With
		/// removeRows the rows are also taken out of the grid's data. Nothing is written to the
		/// database here.
		/// </summary>
		public (DialogResult, List<T>) DeleteSelectedRows<T>(bool removeRows)
		{
			var entities = GetSelectedEntitiesOfType<T>();
			if (!entities.Any())
			{
				return (DialogResult.None, entities);
			}

			var question = entities.Count == 1
				? "Möchten Sie den markierten Datensatz wirklich löschen?"
				: $"Möchten Sie die {entities.Count} markierten Datensätze wirklich löschen?";
			if (MessageBoxLanneno.ShowQuestionMessage(question) != DialogResult.Yes)
			{
				return (DialogResult.Cancel, new List<T>());
			}

			if (removeRows)
			{
				RemoveFromDataSource(entities.Cast<object>().ToList());
			}

			return (DialogResult.OK, entities);
		}

		/// <summary>
		/// The visible columns with the values of all rows (exportAll) or of the selected rows;
		/// null when there is nothing to export.
		/// </summary>
		public DataTable GetDataTableFromVisibleRows(bool exportAll)
		{
			var columns = Columns.Where(col => col.IsVisible).ToList();
			var rows = exportAll ? Rows.ToList() : SelectedRows.ToList();
			if (!columns.Any() || !rows.Any())
			{
				return null;
			}

			var table = new DataTable(Name);
			foreach (var col in columns)
			{
				var dataType = (col as GridViewDataColumn)?.DataType ?? typeof(string);
				table.Columns.Add(col.Name, Nullable.GetUnderlyingType(dataType) ?? dataType);
			}

			foreach (var row in rows.Where(row => row.IsVisible))
			{
				var dataRow = table.NewRow();
				foreach (var col in columns)
				{
					dataRow[col.Name] = row.Cells[col.Name].Value ?? DBNull.Value;
				}
				table.Rows.Add(dataRow);
			}

			return table;
		}

		private void RemoveFromDataSource(List<object> items)
		{
			var dataSource = DataSource is BindingSource bindingSource ? bindingSource.List : DataSource;
			foreach (var item in items)
			{
				if (item is DataRowView rowView)
				{
					rowView.Row.Delete();
				}
				else if (dataSource is IList list && !list.IsFixedSize && !list.IsReadOnly)
				{
					list.Remove(item);
				}
			}

			// A plain list does not tell the grid about removed items, so it is bound again.
			if (!(dataSource is IBindingList) && !(dataSource is DataTable) && !(dataSource is DataView))
			{
				var source = DataSource;
				DataSource = null;
				DataSource = source;
			}
		}

		private RadContextMenu BuildContextMenu()
		{
			var menu = ContextMenuManager.MainContextMenu;
			if (!_customMenuItemsAdded)
			{
				for (int i = 0; i < _customMenuItems.Count; i++)
				{
					if (!menu.Items.Contains(_customMenuItems[i]))
					{
						menu.Items.Insert(i, _customMenuItems[i]);
					}
				}
				_customMenuItemsAdded = true;
			}

			return menu;
		}

		private void LannenoRadGridView_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
		{
			if (this.IsDesignMode())
			{
				return;
			}

			e.ContextMenu = BuildContextMenu().DropDown;
		}

		/// <summary>
		/// After binding, the stored layout is applied, unless the grid is laid out automatically,
		/// in which case only the column widths are fitted.
		/// </summary>
		private void LannenoRadGridView_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
		{
			// Applying a layout can bind the data again (a reset grid); that binding must not
			// start another layout.
			if (_applyingLayout || this.IsDesignMode() || DataSource == null)
			{
				return;
			}

			_assignedColumns = null;
			if (AutoLayout)
			{
				BestFitColumns();
				return;
			}

			// The stored layout of the form's grid is loaded with the first rows; later bindings (rows added, moved or
			// reloaded) keep it.
			if (_layoutLoaded)
			{
				return;
			}

			_layoutLoaded = true;
			ApplyLayout(false);
		}

		private void ApplyLayout(bool resetGrid)
		{
			_applyingLayout = true;
			try
			{
				LannenoLayoutManager.SetDisplayLayout(resetGrid);
			}
			catch (Exception ex)
			{
				// The stored layouts are read with SQL the code hides (GridLayoutRepository); when they
				// cannot be read the grid keeps the columns of its data.
				ServiceFactory.LoggerFactory.CreateLogger<LannenoRadGridView>().LogWarning(ex, "Grid layout not applied: {Message}", ex.Message);
			}
			finally
			{
				_applyingLayout = false;
			}
		}

		private void ContextMenuManager_GridLayoutGeloescht(object sender, EventArgs e)
		{
			// With the standard layouts gone a new one is made from the grid's own columns.
			ApplyLayout(true);
		}

		#endregion
	}
}
