/*
 * Stores and applies the column layout of a Telerik RadGridView as XML kept in GridLayout
 * entities, read through GridLayoutRepository and written through SqlAccessor. Loading goes
 * through SetDisplayLayout, LoadDefaultLayout or LoadLayout, which pick an entity, keep it in
 * currentLayout and hand it to SetLayoutXml. SetLayoutXml merges columns from the data source and
 * templates into the XML, loads it into the grid, hides columns the user has no rights to and
 * fixes the row header. Saving goes the other way: GetLayoutXml serializes the live grid, and
 * SetDefaultLayoutValues stamps that XML onto an entity before insert or update. The layout type
 * depends on the user's VP group flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Repositories.GridLayout;
using lanneno.Data.Repositories.Rights;
using lanneno.Data.Repositories.User;
using lanneno.enums.GridLayouts;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid.Layout;
using lanneno.User;
using Telerik.WinControls.UI;
using Telerik.WinControls.XmlSerialization;
using GridColumn = lanneno.UI.Forms.Controls.Grid.Layout.GridColumn;

namespace lanneno.UI.Forms.Controls.Grid;

public class LannenoRadGridViewLayoutManager
{
    private readonly LannenoRadGridView gridView;
    /// <summary>
    /// The same encoding turns the grid's saved layout into a string and the stored string back
    /// into bytes, so both directions must use it for the layout to load again.
    /// </summary>
    private readonly Encoding defaultSerializationEncoding = Encoding.UTF8;
    /// <summary>
    /// Set by each load method; LoadDefaultLayout can set it to null when no default exists, while
    /// LoadLayout leaves it unchanged on an unknown ID.
    /// </summary>
    private Data.Entities.GridLayout.GridLayout currentLayout;

    public LannenoRadGridViewLayoutManager(LannenoRadGridView gridView)
    {
        this.gridView = gridView;
    }

    public Data.Entities.GridLayout.GridLayout CurrentLayout => currentLayout;

    public void ConfigureRowHeader()
    {
        // Fixed row header width and no state images, so the header column shows no current, edit,
        // error or new-row icons; Refresh redraws with these settings.
        gridView.TableElement.RowHeaderColumnWidth = 50;
        gridView.TableElement.CurrentRowHeaderImage = null;
        gridView.TableElement.EditRowHeaderImage = null;
        gridView.TableElement.ErrorRowHeaderImage = null;
        gridView.TableElement.NewRowHeaderImage = null;
        gridView.MasterTemplate.Refresh();
    }

    /// <summary>
    /// Builds the candidate from the current grid before querying, so serialization (and a reset
    /// when resetGrid is true) happens even when a stored default is found and returned instead;
    /// the candidate is inserted only when none exists for this form, grid and type.
    /// </summary>
    private Data.Entities.GridLayout.GridLayout InsertInitialDefaultLayout(GridLayoutTyp gridLayoutTyp,
        bool resetGrid = false)
    {
        var newLayout = new Data.Entities.GridLayout.GridLayout();
        SetDefaultLayoutValues(newLayout, gridLayoutTyp, resetGrid);

        var layout = GridLayoutRepository.Current.GetDefaultLayout(gridView.Naming.FormName, gridView.Naming.GridName,
            gridLayoutTyp);
        if (layout == null)
        {
            SqlAccessor.Insert(newLayout);
            return newLayout;
        }

        return layout;
    }

    public void LoadDefaultLayout()
    {
        var userId = UserProviderService.Instance.GetUserId();
        var gridLayoutTyp = GetGridDefaultLayoutTypForUser(userId);

        // Only the shared default for the user's type is read here; user-defined layouts are not
        // considered.
        currentLayout = GridLayoutRepository.Current.GetDefaultLayout(gridView.Naming.FormName,
            gridView.Naming.GridName, gridLayoutTyp);

        if (currentLayout == null)
        {
            MessageBoxLanneno.ShowExclamationMessage("Es konnten keine Standard-Layouts zum Laden gefunden werden.");
            return;
        }

        SetLayoutXml(currentLayout);
    }

    public void LoadLayout(int gridLayoutID)
    {
        // When no layout exists for the ID, the current layout and the grid stay as they are.
        var layout = GridLayoutRepository.Current.Get(gridLayoutID);
        if (layout == null)
        {
            return;
        }

        currentLayout = layout;
        SetLayoutXml(currentLayout);
    }

    public void SaveDefaultLayout(LayoutTypAuswahl layoutTypAuswahl)
    {
        var formName = gridView.Naming.FormName;
        var gridName = gridView.Naming.GridName;

        var gridLayouts = CreateDefaultGridLayouts(layoutTypAuswahl);
        foreach (var gridLayout in gridLayouts)
        {
            // CreateDefaultGridLayouts set only GridLayoutTypID, so it selects which stored
            // default to look up.
            var gridLayoutTyp = (GridLayoutTyp)gridLayout.GridLayoutTypID;
            var layout = GridLayoutRepository.Current.GetDefaultLayout(formName, gridName, gridLayoutTyp);

            // An existing default row is overwritten in place, keeping its identity; otherwise the
            // new entity is used. Example: Alle with only an InterneMitarbeiter default stored
            // updates that row and inserts a FreieHandelsvertreter row, both with the same grid
            // XML.
            var saveLayout = layout ?? gridLayout;
            SetDefaultLayoutValues(saveLayout, gridLayoutTyp);

            if (layout == null)
            {
                SqlAccessor.Insert(saveLayout);
            }
            else
            {
                SqlAccessor.Update(saveLayout);
            }
        }
    }

    public void SetDisplayLayout(bool resetGrid = false)
    {
        var formName = gridView.Naming.FormName;
        var gridName = gridView.Naming.GridName;
        var userId = UserProviderService.Instance.GetUserId();
        var gridLayoutTyp = GetGridDefaultLayoutTypForUser(userId);

        var userDefinedLayouts = GridLayoutRepository.Current.GetUserLayouts(formName, gridName, userId);
        // SingleOrDefault expects at most one layout flagged as the user's initial layout; two
        // flagged rows make it throw.
        currentLayout = userDefinedLayouts.SingleOrDefault(layout => layout.InitialesUserLayout);
        // Lookup order: the user's initial layout first, then the shared default for the user's
        // type, and only then a newly created default.
        if (currentLayout == null)
        {
            currentLayout = GridLayoutRepository.Current.GetDefaultLayout(formName, gridName, gridLayoutTyp);
        }

        if (currentLayout == null)
        {
            // Columns are fitted before InsertInitialDefaultLayout serializes the grid, so the new
            // default is built from the fitted widths.
            gridView.BestFitColumns();

            currentLayout = InsertInitialDefaultLayout(gridLayoutTyp, resetGrid);
        }

        SetLayoutXml(currentLayout);
    }

    /// <summary>
    /// Adds all the columns that exist in the DataSurce but not in the current grid layout to the layout.
    /// </summary>
    /// <param name="gridLayout"></param>
    private string AddNonExistentColumnsFromDataSource(Data.Entities.GridLayout.GridLayout gridLayout)
    {
        //get the columns of the XML file - as that as the number of columns that definitivly reflects which columns
        //should be available.
        //if a column from the DataSource is missing - just add it to the layout XML
        //When the gridlayout is loaded afterwards - it will hide all the columns that the user is not assigned to
        var xmlLayoutManager = new XmlLayoutManager(gridLayout.LayoutXml);
        // The argument chooses the first level of columns; the second level is read with false in
        // GetMissingColumnsInSecondHierachy.
        var currentLayoutColumns = xmlLayoutManager.GetColumns(true);
        var missingColumns = gridView.ColumnsOfDataSource
            .Where(col => !currentLayoutColumns.Contains(col))
            .ToList();

        //Missing columns form the first hierachy level (so missing columns from the DataSource)
        foreach (var missingColumn in missingColumns)
        {
            // The last argument is false for data source columns and true for template columns
            // below.
            xmlLayoutManager.AddColumn(missingColumn.Name, missingColumn.DataType, false, false);
        }

        //Missing columns from the second level (Columns which could be added by the user using multiple templates)
        GetMissingColumnsInSecondHierachy(xmlLayoutManager, ref missingColumns);

        //If we got columns which are not in the layout and the currently loaded layout is the "Auditor-Layout" - 
        //then we may check if the user got missing columns and inform him.
        if (gridLayout.GridLayoutTypID == (int)GridLayoutTyp.InterneMitarbeiter)
        {
            var userId = UserProviderService.Instance.GetUserId();
            var gridLayouts = missingColumns.Select(col => col.Name);
            var assignedColumns = RightsRepository.Current
                .GetAssignedGridColumns(userId, gridView.Naming.FormName, gridView.Naming.GridName)
                .Select(col => col.ColumnName).ToList();

            // Example: missing A and B, assigned B gives a non-empty intersection, so the message
            // reads "Hinzugefügte Spalten: A, B", listing all missing columns, not only the
            // assigned ones.
            var intersect = gridLayouts.Intersect(assignedColumns);

            if (intersect.Any())
            {
                var title = "Im Layout sind weitere Spalten verfügbar.";
                var msg = "Hinzugefügte Spalten: " +
                          string.Join(", ", missingColumns.Select(col => col.Name));
                NotificationManager.ShowDesktopMessage(title, msg, ToolTipIcon.Info);

                //update the layout with the new missing columns
                gridLayout.LayoutXml = xmlLayoutManager.XML;
                SqlAccessor.Update(gridLayout);
            }
        }

        // Returned whether or not the layout was saved, so the grid always loads with the added
        // columns.
        return xmlLayoutManager.XML;
    }

    /// <summary>
    /// Multiple Templates can be displayed inside one grid.
    /// Because in xceltemp only one "Template" is allways displayed - we can compare the current template
    /// (all the columns).
    /// </summary>
    /// <param name="xmlLayoutManager"></param>
    /// <param name="missingColumns"></param>
    private void GetMissingColumnsInSecondHierachy(XmlLayoutManager xmlLayoutManager,
        ref List<GridColumn> missingColumns)
    {
        // Layout columns are compared with template columns by name only; data type does not
        // matter.
        var gridLayoutColumnsSecondH = xmlLayoutManager.GetColumns(false);
        var columnList = new List<GridColumn>();

        // Without templates nothing is added and missingColumns stays unchanged.
        if (gridView.Templates.Any())
        {
            foreach (GridViewTemplate template in gridView.Templates)
            {
                foreach (GridViewDataColumn col in template.Columns)
                {
                    if (!gridLayoutColumnsSecondH.Select(col => col.Name).Contains(col.Name))
                    {
                        var c = new GridColumn()
                        {
                            Name = col.Name,
                            DataType = col.DataType,
                        };

                        columnList.Add(c);
                    }
                }
            }

            // Columns are collected first and added afterwards, so the set of layout names read
            // above is not changed while iterating the templates.
            foreach (var columnMissedLayout in columnList)
            {
                xmlLayoutManager.AddColumn(columnMissedLayout.Name, columnMissedLayout.DataType, false, true);
                missingColumns.Add(columnMissedLayout);
            }
        }
    }

    /// <summary>
    /// Returns one entity for a single type and two for Alle; each has only its type set, the
    /// remaining fields are filled by SetDefaultLayoutValues. Any other enum value throws.
    /// </summary>
    private List<Data.Entities.GridLayout.GridLayout> CreateDefaultGridLayouts(LayoutTypAuswahl layoutTypAuswahl)
    {
        var layouts = new List<Data.Entities.GridLayout.GridLayout>();

        switch (layoutTypAuswahl)
        {
            case LayoutTypAuswahl.InterneMitarbeiter:
                layouts.Add(new Data.Entities.GridLayout.GridLayout {GridLayoutTypID = (int)GridLayoutTyp.InterneMitarbeiter});
                break;
            case LayoutTypAuswahl.FreieHandelsvertreter:
                layouts.Add(new Data.Entities.GridLayout.GridLayout
                    {GridLayoutTypID = (int)GridLayoutTyp.FreieHandelsvertreter});
                break;
            case LayoutTypAuswahl.Alle:
                layouts.Add(new Data.Entities.GridLayout.GridLayout {GridLayoutTypID = (int)GridLayoutTyp.InterneMitarbeiter});
                layouts.Add(new Data.Entities.GridLayout.GridLayout
                    {GridLayoutTypID = (int)GridLayoutTyp.FreieHandelsvertreter});
                break;
            default:
                throw new UnhandledEnumValueException(layoutTypAuswahl);
        }

        return layouts;
    }

    private GridLayoutTyp GetGridDefaultLayoutTypForUser(long idUser)
    {
        var isUserVP = UserGroupsRepository.Current.GetUserGroup(idUser).VP;
        // A user whose group has VP set gets FreieHandelsvertreter, every other user
        // InterneMitarbeiter.
        return isUserVP ? GridLayoutTyp.FreieHandelsvertreter : GridLayoutTyp.InterneMitarbeiter;
    }

    /// <summary>
    /// Default layouts belong to no user, carry no name and are never an initial user layout; the
    /// XML is taken from the grid as it is now, so the caller must have the grid in the wanted
    /// state.
    /// </summary>
    public void SetDefaultLayoutValues(Data.Entities.GridLayout.GridLayout layout,
        GridLayoutTyp gridLayoutTyp, bool resetGrid = false)
    {
        layout.FormName = gridView.Naming.FormName;
        layout.GridName = gridView.Naming.GridName;
        layout.UserID = null;
        layout.LayoutXml = GetLayoutXml(resetGrid);
        layout.Bezeichnung = null;
        layout.GridLayoutTypID = (int)gridLayoutTyp;
        layout.InitialesUserLayout = false;
        layout.GeaendertVon = UserProviderService.Instance.GetUserId();
        layout.GeaendertAm = DateTime.Now;
    }

    public string GetLayoutXml(bool resetGrid = false)
    {
        // Must run before SaveLayout so the serializer writes the properties listed there.
        SetupDefaultSerializationInfo();

        if (resetGrid)
        {
            // Reset clears the master template, so the data source is kept and assigned again to
            // rebind the grid before serializing.
            var dataSource = gridView.DataSource;

            gridView.MasterTemplate.Reset();

            gridView.DataSource = dataSource;
        }

        using (var ms = new MemoryStream())
        {
            gridView.SaveLayout(ms);
            return defaultSerializationEncoding.GetString(ms.ToArray());
        }
    }

    private void SetLayoutXml(Data.Entities.GridLayout.GridLayout gridLayout)
    {
        // Merging happens first so the grid loads a layout that already contains every data source
        // and template column.
        var layoutXmlLayout = AddNonExistentColumnsFromDataSource(gridLayout);

        var layoutByte = defaultSerializationEncoding.GetBytes(layoutXmlLayout);
        // Drawing stays suspended while the layout loads and visibility changes, avoiding redraws
        // for each step; it is resumed at the end.
        DrawSuspender.SuspendDrawing(gridView);

        using (var ms = new MemoryStream(layoutByte))
        {
            gridView.LoadLayout(ms);
        }

        //show only assigned columns
        foreach (var col in gridView.Columns)
        {
            var hasRights = gridView.AssignedColumns.Any(field => field.ColumnName == col.Name);
            // A column keeps IsVisible only if the layout made it visible and either
            // ShowAssignedColumnsOnly is off or the user has rights to it; this never makes a
            // hidden column visible. Example: visible, filter on, no rights gives hidden.
            col.IsVisible = col.IsVisible && (!gridView.ShowAssignedColumnsOnly || (gridView.ShowAssignedColumnsOnly & hasRights));
        }

        // Applied after LoadLayout so every loaded layout ends with the same row header settings.
        ConfigureRowHeader();
        
        DrawSuspender.ResumeDrawing(gridView);
    }

    /// <summary>
    /// Konfigurationen der serialisierten XML-Datei mehr Felder speichern
    /// </summary>
    private void SetupDefaultSerializationInfo()
    {
        // Property visibility comes from the metadata below rather than the attributes on the
        // types.
        gridView.XmlSerializationInfo.DisregardOriginalSerializationVisibility = true;
        // Cleared before adding so repeated calls do not pile up duplicate entries.
        gridView.XmlSerializationInfo.SerializationMetadata.Clear();
        gridView.XmlSerializationInfo.SerializeDefaultValues = true;
        // Content for MasterTemplate, Templates and Columns makes the serializer descend into
        // them; for each data column only the properties added as Visible below are written.
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(RadGridView), "MasterTemplate", DesignerSerializationVisibilityAttribute.Content);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewTemplate), "Templates", DesignerSerializationVisibilityAttribute.Content);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewTemplate), "Columns", DesignerSerializationVisibilityAttribute.Content);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "Name", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "FieldName", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "FormatString", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "HeaderText", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "SortOrder", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "IsVisible", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "PinPosition", DesignerSerializationVisibilityAttribute.Visible);
        gridView.XmlSerializationInfo.SerializationMetadata
            .Add(typeof(GridViewDataColumn), "Width", DesignerSerializationVisibilityAttribute.Visible);
    }
}
