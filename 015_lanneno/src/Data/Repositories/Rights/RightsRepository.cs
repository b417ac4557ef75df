using System;
using System.Collections.Generic;
using System.Linq;

using lanneno.Data.Entities.Rights;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Rights
{
    /// <summary>
    /// Das Repository bietet Methoden für die Verwaltung der Zuweisung der Berechtigungen.
    /// </summary>
	public class RightsRepository
	{
        /// <summary>
        /// <see cref="RightsRepository.Current"/>
        /// </summary>
        private static RightsRepository currentInstance = null;

        /// <summary>
        /// The constructor is private, so instances come only through Current.
        /// </summary>
        private RightsRepository()
        { }

        /// <summary>
        /// 	Die Datenbankfelder, welchen dem User zugeordnet sind
        /// </summary>
        /// <param name = "userID"></param>
        public List<DatabaseField> GetDatabaseFieldsAssigned(long userID)
        {
            // userID is a long, so only digits are placed into the statement.
            var sqlCommand =
                string.Format(@"select *
                from tblDatabaseField as df
                join tblDatabaseFieldRights as dfr on
                    dfr.DatabaseFieldID = df.DatabaseFieldID
                where UserID = {0}", userID);
            return SqlAccessor.GetList<DatabaseField>(sqlCommand);
        }
        
        /// <summary>
        /// Holt sich die ValueRestrictions des gewünschten Grids und gibt diese als Liste zurück.
        /// </summary>
        /// <param name="formName">Dieser Name wird zum Lokalisieren der GridColumnRights benötigt. Ist normalerweise der Entityname</param>
        /// <param name="gridName">Dieser Name wird zum Lokalisieren der Gridvalue-Restrictions benötigt. Ist einfach ein selbst erstelle Name wie: "Hauptgrid"</param>
        /// <returns></returns>
        public List<GridValueRestriction> GetGridValueRestrictions(string formName, string gridName)
        {
            // formName must hold form and grid joined by a dot, because it is compared with Form +
            // '.' + Grids. For example, form "Kunde" with grid "Hauptgrid" needs formName
            // "Kunde.Hauptgrid" and gridName "Hauptgrid".
            return SqlAccessor.GetList<GridValueRestriction>(
                @"
                select * 
                from tblGridColumn as gc 
                join tblGridValueRestriction as gvr on
                    gc.GridColumnID = gvr.GridColumnID 
                where
                    gc.Form + '.' + Grids = '" +
                EscapeSqlString(formName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + "'");
        }

        /// <summary>
        /// Singleton
        /// </summary>
        public static RightsRepository Current
        {
            get
            {
                return currentInstance ?? (currentInstance = new RightsRepository());
            }
        }

        /// <summary> Prüft ob ein DataGrid zu den übergebenen Parametern gefunden wird. </summary>
        ///
        /// <param name="formName">     Name of the form. </param>
        /// <param name="gridName">     Name of the grid. </param>
        ///
        /// <returns>   true wenn gefunden, false in allen anderen fällen </returns>
        public bool DataGridExists(string formName, string gridName)
        {
            // Returns true as soon as at least one row in tblDataGrid has this Grid and GridName.
            return SqlAccessor.GetValue<int>(@"
                    select count(*) 
                    from tblDataGrid 
                    where Grid = '" + EscapeSqlString(formName) + "' and GridName = '" + EscapeSqlString(gridName) + "'") > 0;
        }

        /// <summary>
        /// Prüft ob ein User ein DataGrid exportieren darf
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="formName"></param>
        /// <param name="gridName"></param>
        /// <returns></returns>
        public bool HasDataGridExportRight(long userID, string formName, string gridName)
        {
            // A null user, group or department column in an assignment matches any value. The
            // result is the DataGridID of the first matching row, and it counts only when it is
            // greater than 0.
            var user = UserRepository.Current.Get(userID);
            return SqlAccessor.GetValue<int>(string.Format(
                @"select dg.DataGridID
                from tblDataGrid_ as dg
                join tblDataGridExportAssignment as dgr on
                    dg.DataGridID = dgr.DataGridID
                    and (dgr.UserID is null or dgr.UserID = {2})
                    and (dgr.UserGroupID is null or dgr.UserGroupID = {3})
                    and (dgr.FachbereichID is null or dgr.FachbereichID = {4})
                where dg.Grid = '{0}' and dg.GridName = '{1}'", EscapeSqlString(formName), EscapeSqlString(gridName), userID, user.UserGruppe, user.FachbereichID)) > 0;
        }

        /// <summary> Erstellt einen Eintrag in der tblDataGrid mit dem entsprechenden Grids und Gridname </summary>
        ///
        /// <param name="dataGridEntry">    Entry to add. </param>
        public void InsertDataGridEntry(DataGrid dataGridEntry)
        {
            // Writes to tblDataGrid, not to tblDataGrid_, which the read queries use.
            SqlAccessor.Insert(dataGridEntry, "tblDataGrid");
        }

		/// <summary>
		/// Holt von allen DataGrids den DistinctFormName<para />
		/// Kann für alle Datagrids (auch Tabellen und Views die nicht im Config stehen[tblDataGrid]) welche den Namen an sich einhalten.
		/// </summary>
		public static List<DataGrid> GetDistinctFormName()
		{
			// Each distinct Grid value comes back as a DataGrid with only Grid filled.
			return SqlAccessor.GetList<DataGrid>(@"select distinct(Grid) from tblDataGrid");
		}

        /// <summary>
        /// Holt die zugeordneten Grids des Users.
        /// </summary>
        public List<DataGrid> GetAssignedDataGrids(long? userID, long? userGroupID, long? fachbereichID)
        {
            // distinct is needed because one grid can join several matching assignment rows. A
            // null column in an assignment acts as a wildcard.
            return SqlAccessor.GetList<DataGrid>(
                @"select 
                    distinct dg.*
                from tblDataGrid_ as dg
                join tblDataGridExportAssignment as dga on
                    dg.DataGridID = dga.DataGridID
                where
                    (dga.UserID is null or dga.UserID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(userID) +
                    @") and (dga.UserGroupID is null or dga.UserGroupID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(userGroupID) +
                    @") and (dga.FachbereichID is null or dga.FachbereichID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(fachbereichID) + ")");
        }

		/// <summary>
        /// Holt die zugeordneten Spalten des Users.
        /// </summary>
        public List<GridColumn> GetAssignedGridColumns(long? userID, long? userGroupID, long? fachbereichID)
        {
            // distinct is needed because one column can match several assignment rows, for example
            // one for the user and one for the group.
            return SqlAccessor.GetList<GridColumn>(
                @"select
                    distinct gc.*
                from tblGridColumn as gc
                join tblGridColumnAssignment as gca on
                    gc.GridColumnID = gca.GridColumnID
                where
                    (gca.UserID is null or gca.UserID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(userID) +
                    @") and (gca.UserGroupID is null or gca.UserGroupID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(userGroupID) +
                    @") and (gca.FachbereichID is null or gca.FachbereichID = " + SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(fachbereichID) + ")");
        }

        /// <summary>
        /// Holt die zugeordneten Spalten des Users bezogen auf eine Form und ein Grid
        /// </summary>
        public List<GridColumn> GetAssignedGridColumns(long userID, string formName, string gridName)
        {
            // The user's group and department are loaded here so the query can match group and
            // department assignments.
            var userRepository = UserRepository.Current;
            var user = userRepository.Get(userID);

            // formName must hold form and grid joined by a dot, the same way as in
            // GetGridValueRestrictions.
            return SqlAccessor.GetList<GridColumn>(
                string.Format(@"select 
                    distinct gc.*
                from tblGridColumn as gc
                join tblGridColumnAssignment as gca on
                    gc.GridColumnID = gca.GridColumnID
                where
                    gc.Form + '.' + gc.Grids = '{0}' and gc.Grids = '{1}'
                    and (gca.UserID is null or gca.UserID = {2})
                    and (gca.UserGroupID is null or gca.UserGroupID = {3})
                    and (gca.FachbereichID is null or gca.FachbereichID = {4})", EscapeSqlString(formName), EscapeSqlString(gridName), userID, user.UserGruppe, user.FachbereichID));
        }

        /// <summary>
        /// Holt sich alle GridColumndefinitions des gewünschten Grids und gibt diese als Liste zurück.
        /// </summary>
        /// <param name="formName">Dieser Name wird zum Lokalisieren der GridColumnRights benötigt. Ist normalerweise der Entityname</param>
        /// <param name="gridName">Dieser Name wird zum Lokalisieren der Gridvalue-Restrictions benötigt. Ist einfach ein selbst erstelle Name wie: "Hauptgrid" + keine Leerzeichen</param>
        /// <returns></returns>
        public List<string> GetGridColumnDefinitions(string formName, string gridName)
        {
            // Definitions are matched to assignments by GridColumnDefinitionID, and formName is
            // expected as "form.grid".
            return SqlAccessor.GetList<string>(@"
                select
                    identifier 
                from tblGridColumnsDefinition as gcd
                join tblGridColumnAssignment as gca on 
                    gcd.GridColumnDefinitionID = gca.GridColumnID 
                where
                    gcd.Form + '.' + gcd.Grids = '" + EscapeSqlString(formName) + "' and gca.Grids = '" + EscapeSqlString(gridName) + "'");
        }

        /// <summary>
        /// 	Ersetzt die GridColumnDefinitions in der Datenbank durch die Neuen.
        /// </summary>
        /// <param name = "formName">Dieser Name wird zum Lokalisieren der GridColumnRights benötigt. Ist normalerweise der Entityname</param>
        /// <param name="gridName">Dieser Name wird zum Lokalisieren der Gridvalue-Restrictions benötigt. z.B: "Hauptgrid"</param>
        /// <param name = "columnNames"></param>
        public void InsertGridColumnDefinitions(string formName, string gridName, IEnumerable<string> columnNames)
        {
            // Each name gets its own insert. If one fails, the earlier rows stay in place. The
            // Grids value is stored as "form.grid".
            foreach (var columnname in columnNames)
            {
                SqlAccessor.Execute(@"
                    insert into tblGridColumnsDefinition (Grids, Identifier)
                    values ('" + EscapeSqlString(formName) + "." + EscapeSqlString(gridName) + "', '" + EscapeSqlString(columnname) + "')");
            }
        }

		/// <summary>
		/// 	Sucht alle verfügbaren GridColumn im System nach einem übergebenen Formularnamen
		/// </summary>
		/// <param name = "formularName">Der Formularname</param>
		/// <returns>List<GridColumn> Gibt eine Liste von GridColumn zurück</returns>
		public static List<GridColumn> GetGridNamesForForm(string formularName)
		{
			// This is a prefix match with LIKE. Only quotes are escaped, so '%' or '_' in
			// formularName also work as wildcards.
			return SqlAccessor.GetList<GridColumn>(@"select distinct(Grids), Identifier, displayName from tblGridColumnsDefinition where Grids like '" + EscapeSqlString(formularName) + "%'");
		}

		/// <summary>
        /// 	Sucht alle verfügbaren Daten im System die zu Formularname gehören
		/// </summary>
		/// <param name = "formularName">Der Gridname</param>
		/// <returns>List<GridColumn> Gibt eine Liste von GridColumn zurück</returns>
		public static List<GridColumn> GetColumnNamesForGrid(string formularName, string gridName)
		{
            // Grids heißt eigentlich GridName
			return SqlAccessor.GetList<GridColumn>(@"
                select
                    gc.* 
                from tblGridColumn as gc
                join tblDataGrid_ as dg on
                    gc.FormName = dg.Grid
                where
                    gc.FormName + '.' + gc.Grids = '" + EscapeSqlString(formularName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + @"'");
		}

        /// <summary>
        /// Sucht die sichbaren GridColumns des übergebenen Formulars raus.
        /// </summary>
        /// <param name="formularName"></param>
        /// <returns></returns>
        public static List<GridColumn> GetVisibleColumns(string formularName, string gridName)
        {
            // The inner join keeps only columns that have at least one assignment, no matter
            // whose.
            return SqlAccessor.GetList<GridColumn>(@"
                select gc.*
                from tblGridColumn as gc
                join tblGridColumnAssignment as gca on 
                    gca.GridColumnID = gc.GridColumnID
                where
                    gc.Form + '.' + gc.Grids = '" + EscapeSqlString(formularName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + "'");
        }

        /// <summary>
        /// Sucht die nicht sichtbaren GridColumns des übergebenen Formulars raus.
        /// </summary>
        /// <param name="formularName"></param>
        /// <returns></returns>
        public static List<GridColumn> GetNichtSichtbareColumns(string formularName, string gridName)
        {
            // The left join together with "is null" keeps only columns that have no assignment at
            // all.
            return SqlAccessor.GetList<GridColumn>(@"
                select
                    gc.*
                from tblGridColumn as gc
                left outer join tblGridColumnAssignment as gca on
                    gca.GridColumnID = gc.GridColumnID
                where
                    gca.GridColumnID is null and gc.Form + '.' + gc.Grids = '" + EscapeSqlString(formularName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + "'");
        }

        /// <summary>
        /// Sucht die GridColumns des übergebenen Formulars raus, die nicht in der übergebenen List vorkommen.
        /// </summary>
        /// <param name="excludeList"></param>
        /// <param name="formularName"></param>
        /// <returns></returns>
        public static List<GridColumn> GetColumnsWhereIdNotInList(List<GridColumn> excludeList, string formularName, string gridName)
        {
            // The inner query selects the candidate IDs. distinct removes the duplicates the left
            // join creates for columns with several assignments.
            var addWhereString = @"
                select
                    distinct gc.GridColumnID
                from tblGridColumn as gc
                left outer join tblGridColumnAssignment as gca on 
                    gca.GridColumnID = gc.GridColumnID
                where
                    gc.Form + '.' + gc.Grids = '" + EscapeSqlString(formularName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + @"'";
            // The exclusion is added only for a non-empty list, since "not in ()" is not valid
            // SQL.
            if (excludeList.Any())
            {
                addWhereString += @" and gc.GridColumnID not in (" + string.Join(",", excludeList.Select(row => row.GridColumnID).ToList()) + ")";
            }

            // The outer query returns each column once with only the tblGridColumn fields, not the
            // joined assignment fields.
            return SqlAccessor.GetList<GridColumn>(@"
                select
                    * 
                from tblGridColumn as gc
                where
                    gc.GridColumnID in (
                    " + addWhereString + ")");
        }

        /// <summary>
		/// 	Sucht alle GridColumns zu einem Formularnamen (Ausgenommen der AV)
		/// </summary>
		/// <param name = "formularName">Der Formularname</param>
		/// <returns>Liste von GridColumns in einem Entity GridColumnsOhneAV zurück</returns>
        public List<GridColumnsOhneAV> GetGridColumnsOhneAV(string formularName, string gridName)
		{
            return SqlAccessor.GetList<GridColumnsOhneAV>(@"
                select *
                from tblGridColumn as gc 
                where gc.Form + '.' + gc.Grids = '" + EscapeSqlString(formularName) + "' and gc.Grids = '" + EscapeSqlString(gridName) + "'");
		}

		/// <summary>
		/// Setzt Standartwerte aus der Entity bei Datensätzen auf null bzw 0 zurück bei der DBTable
		/// </summary>
		/// <param name = "entfernen">Zu löschendes DataGridRight. Wird diese Liste übergeben loescht er diese</param>
		/// <returns></returns>
		public void Delete(List<int> entfernen)
		{
            // An empty list returns early, since "in ()" would be invalid SQL.
            if (entfernen.Any() == false)
            {
                return;
            }
			SqlAccessor.Execute(@"delete from tblDataGrid where DataGridID in (" + string.Join(",", entfernen) + ")");
		}

        private static string EscapeSqlString(string value)
        {
            return value?.Replace("'", "''");
        }
	}
}
