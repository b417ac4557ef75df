/*
 * Builds and serves the right-click menu of a LannenoRadGridView, with export, filter reset, a
 * Layout submenu for personal and standard layouts, showing hidden columns and an optional SQL
 * script item. The menu is created lazily on the first read of MainContextMenu, so role checks and
 * the export right are evaluated once, at that moment. The personal-layout submenus are filled by
 * ReadDataPersönlicheLayouts and refilled after each action that can change the user's layouts or
 * the current layout. Loading and saving layouts is handed to the grid's LannenoLayoutManager. Two
 * events let the owner react to deleted standard layouts and to the menu opening.
 */
using lanneno.Data.Entities.Rights;
using lanneno.Data.Repositories.GridLayout;
using lanneno.Data.Repositories.Rights;
using lanneno.Data.Services.GridLayout;
using lanneno.Export;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Properties;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls.Grid.Layout;
using lanneno.User;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu;
using LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout;

namespace lanneno.UI.Forms.Controls.Grid
{
	public class LannenoRadGridViewContextMenuManager
	{
		private readonly LannenoRadGridView gridView;
		private RadContextMenu mainContextMenu;
		private RadMenuItem persönlichesLayoutLadenMenuItem;
		private RadMenuItem persönlichesLayoutSpeichernMenuItem;
		private RadMenuItem persönlicheLayoutsVerwaltenMenuItem;
		private RadMenuItem meinStartLayoutFestlegenMenuItem;
		private RadMenuItem standardLayoutLadenMenuItem;
		private RadMenuItem standardlayoutSpeichernMenuItem;
		/// <summary>
		/// Holds the five layout items that LayoutMenuItemsEnabled switches together; the "Meine
		/// Layouts verwalten" item is not among them.
		/// </summary>
		private RadMenuItem[] layoutMenuItems;
		private readonly lanneno.Rollen.RollenManager rollenManager;
		private readonly GridLayoutService gridLayoutService;

		public LannenoRadGridViewContextMenuManager(LannenoRadGridView gridView)
		{
			this.gridView = gridView;

			// The item fields are still null here, so this array holds only nulls until
			// MainContextMenu builds the items and replaces it.
			this.layoutMenuItems = new RadMenuItem[] { this.persönlichesLayoutLadenMenuItem, this.persönlichesLayoutSpeichernMenuItem, this.meinStartLayoutFestlegenMenuItem, this.standardLayoutLadenMenuItem, this.standardlayoutSpeichernMenuItem };
			// The setter skips null entries, so before the menu is built this call changes no
			// item.
			this.LayoutMenuItemsEnabled = !gridView.AutoLayout;

			rollenManager = new lanneno.Rollen.RollenManager();
			gridLayoutService = new GridLayoutService(GridLayoutRepository.Current);
			GridLayoutSqlSkriptRadContextMenu = new GridLayoutSqlScriptRadContextMenu();
		}

		/// <summary>
		/// Raised only after the user confirmed and the standard layouts of this form and grid were
		/// deleted.
		/// </summary>
		public event EventHandler GridLayoutGeloescht;
		/// <summary>
		/// Raised on every opening of the menu, after the wait cursor has been set.
		/// </summary>
		public event EventHandler DropDownOpened;

		public bool LayoutMenuItemsEnabled
		{
			// True if at least one built item is enabled; with all entries null the result is
			// false.
			get => this.layoutMenuItems.Any(item => item?.Enabled ?? false);
			set
			{
				foreach (var menuItem in this.layoutMenuItems)
				{
					if (menuItem != null)
					{
						menuItem.Enabled = value;
					}
				}
			}
		}

		public RadContextMenu MainContextMenu
		{
			get
			{
				// First access builds the whole menu; later accesses return the same instance, so
				// role or AutoLayout changes after that point are not reflected.
				if (this.mainContextMenu == null)
				{
					this.mainContextMenu = new RadContextMenu();

					this.mainContextMenu.DropDownOpened += this.MainContextMenu_DropDownOpened;

					// The export item appears only if the user has the export role and the
					// per-grid export right.
					if (ExportAllowed())
					{
						var ansichtExportierenMenuItem = new RadMenuItem("Ansicht exportieren...");
						ansichtExportierenMenuItem.Click += this.ansichtExportierenMenuItem_Click;
						this.mainContextMenu.Items.Add(ansichtExportierenMenuItem);
					}

                    var filterZurücksetzenMenuItem = new RadMenuItem("Alle Spaltenfilter zurücksetzen");
                    filterZurücksetzenMenuItem.Click += this.filterZurücksetzenMenuItem_Click;
                    this.mainContextMenu.Items.Add(filterZurücksetzenMenuItem);

					// The whole Layout submenu is disabled when the grid lays itself out
					// automatically.
					var layoutMenuItem = new RadMenuItem("Layout") { Enabled = !gridView.AutoLayout };

					var spaltenAutomatischEinpassenMenuItem = new RadMenuItem("Spalten automatisch einpassen");
					spaltenAutomatischEinpassenMenuItem.Click += this.spaltenAutomatischEinpassenMenuItem_Click;

					this.persönlichesLayoutLadenMenuItem = new RadMenuItem("Persönliches Layout laden");
					
					this.persönlichesLayoutSpeichernMenuItem = new RadMenuItem("Persönliches Layout speichern...");
					this.persönlichesLayoutSpeichernMenuItem.Click += this.persönlichesLayoutSpeichernMenuItem_Click;

					this.persönlicheLayoutsVerwaltenMenuItem = new RadMenuItem("Meine Layouts verwalten...");
					this.persönlicheLayoutsVerwaltenMenuItem.Click += this.persönlicheLayoutsVerwaltenMenuItem_Click;

					this.meinStartLayoutFestlegenMenuItem = new RadMenuItem("Mein Start-Layout festlegen");
					// Must run after the three personal-layout items above exist, because it
					// clears and refills their subitems and sets their Enabled state.
					ReadDataPersönlicheLayouts();
					
					this.standardLayoutLadenMenuItem = new RadMenuItem("Standard-Layout laden");
					this.standardLayoutLadenMenuItem.Click += this.standardLayoutLadenMenuItem_Click;
					
					this.standardlayoutSpeichernMenuItem = new RadMenuItem("Standard-Layout speichern...");
					this.standardlayoutSpeichernMenuItem.Click += this.standardlayoutSpeichernMenuItem_Click;
					this.standardlayoutSpeichernMenuItem.ForeColor = Color.RoyalBlue;

					// Replaces the array from the constructor with the now-created items so
					// LayoutMenuItemsEnabled reaches them.
					this.layoutMenuItems = new RadMenuItem[] { this.persönlichesLayoutLadenMenuItem, this.persönlichesLayoutSpeichernMenuItem, this.meinStartLayoutFestlegenMenuItem, this.standardLayoutLadenMenuItem, this.standardlayoutSpeichernMenuItem };

                    layoutMenuItem.Items.Add(spaltenAutomatischEinpassenMenuItem);
					layoutMenuItem.Items.Add(new RadMenuSeparatorItem());
					layoutMenuItem.Items.Add(this.persönlichesLayoutLadenMenuItem);
					layoutMenuItem.Items.Add(this.persönlichesLayoutSpeichernMenuItem);
					layoutMenuItem.Items.Add(this.persönlicheLayoutsVerwaltenMenuItem);
					layoutMenuItem.Items.Add(this.meinStartLayoutFestlegenMenuItem);
					layoutMenuItem.Items.Add(new RadMenuSeparatorItem());

					layoutMenuItem.Items.Add(this.standardLayoutLadenMenuItem);
					// The save item is always created and kept in layoutMenuItems, but is shown
					// only to users with this role.
					if (rollenManager.HatRolle(Rolle.DataGrid_AllgemeinesLayoutFestlegen, false))
					{
						layoutMenuItem.Items.Add(this.standardlayoutSpeichernMenuItem);
					}
					if (rollenManager.HatRolle(Rolle.GridLayoutEntfernenErlaubt, false))
					{
						var gridLayoutLöschenItem = new RadMenuItem("Standard-Layouts löschen");
						gridLayoutLöschenItem.Click += this.gridLayoutLoeschenMenuItem_Click;
						gridLayoutLöschenItem.ForeColor = Color.RoyalBlue;
						layoutMenuItem.Items.Add(gridLayoutLöschenItem);
					}

					this.mainContextMenu.Items.Add(layoutMenuItem);

					var showHiddenColsMenuItem = new RadMenuItem("Verborgene Spalten anzeigen...");
					showHiddenColsMenuItem.Click += verborgeneSpaltenAnzeigenMenuItem_Click;
					this.mainContextMenu.Items.Add(showHiddenColsMenuItem);

					// Appends the SQL script item last; this relies on mainContextMenu already
					// being assigned.
					this.InitSqlSkriptRadContextMenu();
				}

				return this.mainContextMenu;
			}
		}

		/// <summary>
		/// Created in the constructor, so it exists even before MainContextMenu has been read.
		/// </summary>
		public GridLayoutSqlScriptRadContextMenu GridLayoutSqlSkriptRadContextMenu { get; private set; }

		private void ansichtExportierenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			var datatable = gridView.GetDataTableFromVisibleRows(exportAll: true);
			if (datatable == null) // Abbruch
			{
				return;
			}

			var userId = UserProviderService.Instance.GetUserId();
			// New grid columns are registered in the rights tables before the export runs.
			CheckAddColumnRights();

			// A non-empty return value is treated as cancellation and shown with its text.
			var error = ExportManager.Export(datatable, gridView.Naming.FormName, gridView.Naming.GridName, userId, true, "Export");
			if (!string.IsNullOrEmpty(error))
			{
				MessageBoxLanneno.ShowExclamationMessage($"Der Vorgang wurde abgebrochen: {error}");
			}
		}

		private void filterZurücksetzenMenuItem_Click(object sender, EventArgs e)
		{
			// Removes every column filter at once.
			this.gridView.FilterDescriptors.Clear();
        }

		private void LayoutFestlegenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The Tag holds the GridLayoutID that ReadDataPersönlicheLayouts stored on the item.
			var selectedID = (int)((RadMenuItem) sender).Tag;
			var userId = UserProviderService.Instance.GetUserId();

			// Sets the start flag on the selected layout and clears it on all others, writing each
			// one back; with layouts 3, 5 and 7 and 5 chosen, 5 becomes true and 3 and 7 false.
			foreach (var layout in GridLayoutRepository.Current.GetUserLayouts(gridView.Naming.FormName, gridView.Naming.GridName, userId))
			{
				layout.InitialesUserLayout = layout.GridLayoutID == selectedID;
				SqlAccessor.Update(layout);
			}

			// Refills the submenu so the checkmark moves to the new start layout and that item
			// becomes disabled.
			ReadDataPersönlicheLayouts();
		}

		private void LayoutLadenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			var selectedID = (int)((RadMenuItem)sender).Tag;
			// After loading, the submenu is refilled so the loaded layout gets the checkmark and
			// is disabled.
			gridView.LannenoLayoutManager.LoadLayout(selectedID);

			ReadDataPersönlicheLayouts();
		}

		private void persönlicheLayoutsVerwaltenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			long userId = UserProviderService.Instance.GetUserId();
			using (var frm = new frmLayoutsVerwalten(gridView.Naming.FormName, gridView.Naming.GridName, userId))
			{
				frm.ShowDialog(gridView);
				// The submenus are refilled only if the dialog reports a change.
				if (frm.Changed)
				{
					// The wait cursor is set again because the modal dialog ran in between.
					Cursor.Current = Cursors.WaitCursor;
					ReadDataPersönlicheLayouts();
				}
			}
		}

		private void persönlichesLayoutSpeichernMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			var formName = gridView.Naming.FormName;
			var gridColumnsGridName = gridView.Naming.GridName;
			var userID = UserProviderService.Instance.GetUserId();

			// The dialog receives the grid's current layout as XML from GetLayoutXml(false).
			using (var frm = new frmSaveUserLayout(formName, gridColumnsGridName, gridView.LannenoLayoutManager.GetLayoutXml(false), userID))
			{
				if (frm.ShowDialog(gridView) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
					// Speichern des Layouts führt dazu, dass auf die Grundeinstellungen ein neues Layout appliziert wird,
					// auch wenn man das Layout gar nicht geändert hat,
					// deswegen wird das im Speichern-Dialog zurückgegebene Layout hier geladen
					gridView.LannenoLayoutManager.LoadLayout(frm.SavedGridLayoutID.Value);

					// Refilling shows the newly saved layout in both submenus and marks it as
					// current.
					ReadDataPersönlicheLayouts();
				}
			}
		}

		private void spaltenAutomatischEinpassenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			gridView.BestFitColumns();
		}

		private void standardLayoutLadenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Refilling updates the checkmarks, which depend on the layout manager's
			// CurrentLayout.
			gridView.LannenoLayoutManager.LoadDefaultLayout();

			ReadDataPersönlicheLayouts();
		}

		private void standardlayoutSpeichernMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			using (var frm = new frmStandardLayoutTyp())
			{
				if (frm.ShowDialog(gridView) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;
					// The standard layout is stored under the type chosen in the dialog.
					gridView.LannenoLayoutManager.SaveDefaultLayout(frm.LayoutTyp);
				}
			}
		}

		private void verborgeneSpaltenAnzeigenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// Je nach Grid-Level Spalten aus HierachyTemplate oder normale Spalten auflisten.
			IEnumerable<GridViewDataColumn> versteckteSpalten;
			IEnumerable<string> versteckteSpaltenNamen;
			// On a child level the hidden columns come from the selected template instead of the
			// top-level columns.
			if (gridView.HierachyLevel > 0)
			{
				versteckteSpalten = gridView.SelectedTemplate.Columns.Where(col => !col.IsVisible);
				versteckteSpaltenNamen = versteckteSpalten.Select(item => item.Name);
			}
			else
			{
				versteckteSpalten = gridView.Columns.Where(col => !col.IsVisible);
				versteckteSpaltenNamen = versteckteSpalten.Select(item => item.Name);

				// At top level, if only assigned columns are shown, hidden columns without an
				// assignment are not offered.
				if (gridView.ShowAssignedColumnsOnly)
				{
					var zugewieseneSpaltenNamen = gridView.AssignedColumns.Select(col => col.ColumnName);
					// These queries are deferred and are evaluated when the list is built for the
					// dialog.
					versteckteSpaltenNamen = versteckteSpaltenNamen.Where(col => zugewieseneSpaltenNamen.Contains(col));
				}
			}

			using (var frm = new frmSelection<string>(expliciteSelection: false))
			{
				frm.AcceptButtonText = "Einblenden";
				frm.Items = versteckteSpaltenNamen.ToList();

				if (frm.ShowDialog(this.gridView) == DialogResult.OK)
				{
					Cursor.Current = Cursors.WaitCursor;

					var einzublendendeSpalten = frm.SelectedItems;
					// Matching is done by column name; the deferred query is enumerated again here
					// and makes each chosen column visible.
					versteckteSpalten.Where(col => einzublendendeSpalten.Contains(col.Name)).ForEach(col => col.IsVisible = true);
				}
			}
		}

		private void gridLayoutLoeschenMenuItem_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// On confirmation all standard layouts of this form and grid are deleted, not only
			// one.
			if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Standard-Layouts wirklich löschen?") == DialogResult.Yes)
			{
				var gridLayouts = this.gridLayoutService.GetStandardLayouts(gridView.Naming.FormName, gridView.Naming.GridName);
				this.gridLayoutService.Delete(gridLayouts);

				// The original sender and arguments of the menu click are passed on.
				this.GridLayoutGeloescht?.Invoke(sender, e);
			}
		}

		private void MainContextMenu_DropDownOpened(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			this.DropDownOpened?.Invoke(sender, e);
		}

		private void CheckAddColumnRights()
		{
			// Prüfe, ob die Gridspalten in der LANNENO-Datenbank existieren
			List<string> gridColumnsInGrid = gridView.Columns.OfType<GridViewColumn>().Select(col => col.Name).ToList();

			// Returns the column names already recorded for this form and grid.
			List<string> gridColumnsInDb = RightsRepository.Current.GetGridColumnDefinitions(gridView.Naming.FormName, gridView.Naming.GridName);

			// Gridspalten, die nicht in der LANNENO-Datenbank stehen, sind neu hinzugekommen
			List<string> gridColumnNames = gridColumnsInGrid.Except(gridColumnsInDb).ToList();

			// Except yields the grid columns not yet in the database, without duplicates; with
			// grid A, B, C and database A, C only B is inserted. The call is made even when the
			// list is empty.
			RightsRepository.Current.InsertGridColumnDefinitions(gridView.Naming.FormName, gridView.Naming.GridName, gridColumnNames);
		}

		private bool ExportAllowed()
		{
			long userId = UserProviderService.Instance.GetUserId();

			// Because of the short-circuit the repository is queried only if the role check
			// passes.
			bool exportRight =  this.rollenManager.HatRolle(Rolle.DataGridExport, false) &&
				   RightsRepository.Current.HasDataGridExportRight(userId, gridView.Naming.FormName, gridView.Naming.GridName);

			return exportRight;
		}

		private void ReadDataPersönlicheLayouts()
		{
			long userId = UserProviderService.Instance.GetUserId();

			var layouts = GridLayoutRepository.Current.GetUserLayouts(gridView.Naming.FormName, gridView.Naming.GridName, userId);

			// Layouts zum Laden
			this.persönlichesLayoutLadenMenuItem.Items.Clear();
			// The load, manage and start items are enabled only when the user has at least one
			// layout.
			this.persönlichesLayoutLadenMenuItem.Enabled = layouts.Any();
			this.persönlicheLayoutsVerwaltenMenuItem.Enabled = layouts.Any();

			// Layout zum Starten
			this.meinStartLayoutFestlegenMenuItem.Items.Clear();
			this.meinStartLayoutFestlegenMenuItem.Enabled = layouts.Any();

			foreach (var layout in layouts)
			{
				// Layout zum Laden
				var itemLoad = new RadMenuItem(layout.Bezeichnung)
				{
					Enabled = layout.GridLayoutID !=
					gridView.LannenoLayoutManager.CurrentLayout?.GridLayoutID,
					Tag = layout.GridLayoutID
				};
				// The entry of the current layout is disabled and gets a checkmark; if
				// CurrentLayout is null, every entry is enabled and none is checked.
				itemLoad.Click += this.LayoutLadenMenuItem_Click;
				itemLoad.Image = layout.GridLayoutID == gridView.LannenoLayoutManager.CurrentLayout?.GridLayoutID ? Resources.icon_checkMark : null;
				this.persönlichesLayoutLadenMenuItem.Items.Add(itemLoad);

				// Layout zum Starten
				var itemStart = new RadMenuItem(layout.Bezeichnung)
				{
					Enabled = !layout.InitialesUserLayout,
					Tag = layout.GridLayoutID
				};
				// The entry of the start layout is disabled and checked, so clicking it again
				// cannot happen.
				itemStart.Click += this.LayoutFestlegenMenuItem_Click;
				itemStart.Image = layout.InitialesUserLayout ? Resources.icon_checkMark : null;
				this.meinStartLayoutFestlegenMenuItem.Items.Add(itemStart);
			}
		}

		private void InitSqlSkriptRadContextMenu()
		{
			// The script item is added only for this role and is colored like the other privileged
			// items.
			if (this.rollenManager.HatRolle(Rolle.GridLayoutSkriptsGenerieren, false))
			{
				this.GridLayoutSqlSkriptRadContextMenu.SqlSkripGenerierenRadMenuItem.ForeColor = Color.RoyalBlue;
				this.mainContextMenu.Items.Add(this.GridLayoutSqlSkriptRadContextMenu.SqlSkripGenerierenRadMenuItem);
			}
		}

	}
}
