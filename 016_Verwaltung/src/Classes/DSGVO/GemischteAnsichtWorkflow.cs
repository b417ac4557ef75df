/*
 * Builds the customer grid for the logged-in user: own customers are queried first, and
 * subordinate customers are added when the row limit and column lists allow. Hidden grid columns
 * of subordinate rows may be set to DBNull, either in every row or only in rows whose company has
 * no temporary release, depending on VereinbarungAbgeschlossen. The merged table is then cut to
 * the requested row count and sorted again in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Microsoft.Extensions.Logging;
using lanneno;
using lanneno.SQL;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.Rights;

namespace Verwaltung.Classes.DSGVO
{
    public class GemischteAnsichtWorkflow : BasisWorkflow
    {
        // Fields
        private readonly string _formName;
        private readonly string _gridName;

        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<GemischteAnsichtWorkflow>();

        public GemischteAnsichtWorkflow(string formName, string gridName)
        {
            this._formName = formName;
            this._gridName = gridName;
        }

        /// <summary>
        /// Static, so it needs no workflow instance; mitAV true returns every column name
        /// configured for the grid, false only the visible ones.
        /// </summary>
        public static List<GridColumn> GetSichtbareColumns(bool mitAV, string formName, string gridName)
        {
            return mitAV 
                ? RightsRepository.GetColumnNamesForGrid(formName, gridName) 
                : RightsRepository.GetVisibleColumns(formName, gridName);
        }

        /// <summary>
        /// topAnzahl is empty for no limit or a number read with Convert.ToInt32; orderBy is
        /// appended to each query and later reused for sorting. Returns null only when the first
        /// query fails.
        /// </summary>
        public DataTable StartWorkflow(string selectSpaltenSichtbar, string selectSpaltenUnsichtbar, string topAnzahl, string orderBy)
        {
            // Hole die Kunden die der angemeldete Kunde bearbeiten darf
            var select = GetSelect(selectSpaltenSichtbar, KundenRepository.WhereEigeneKunden(UserInfos.GetVPID(), (enumUserGroups)UserInfos.GetGroup(), true));
            // Hole eigene Kunden
            var dataTable = SqlAccessor.GetDataTable.Invoke(select + orderBy);
            if (dataTable == null)
            {
                _logger.LogWarning("Datenbankabfrage der gemischten Ansicht ist fehlgeschlagen!");
                return null;
            }

            // Wenn wir bereits die Anzahl der max zu zeigenden Datensätze haben können wir abbrechen und die Kundendaten zeigen
            if (topAnzahl != "" && dataTable.Rows.Count >= Convert.ToInt32(topAnzahl))
            {
                return dataTable;
            }

            // wenn die Select Spalten unterschiedlich sind, geht es nicht fort
            if (selectSpaltenSichtbar != selectSpaltenUnsichtbar)
            {
                return dataTable;
            }

            // Hole die untergeordneten Kunden des angemeldeten Users
            select = GetSelect(selectSpaltenUnsichtbar, KundenRepository.WhereUntergeordneteKunden(UserInfos.GetVPID(), (enumUserGroups)UserInfos.GetGroup(), true));
            // Hole untergeordnete Kunden
            var dataTable2 = SqlAccessor.GetDataTable.Invoke(select + orderBy);
            // Wenn kein Ergebnis ist, brauchen wir nur die eigene Kunden zu zeigen
            if (dataTable2 == null || dataTable2.Rows.Count == 0)
            {
                return dataTable;
            }

            // Masking happens only when the value is exactly false, so null and true leave
            // subordinate rows unchanged.
            if (VereinbarungAbgeschlossen == false)
            {
                var temporaereFreigaben = TemporäreFreigaben(UserInfos.GetIDUser());
                dataTable2 = temporaereFreigaben == null || !temporaereFreigaben.Any()
                    ? SetNichtSichtbareColumnsZuNull(dataTable2)
                    : SetFreigegebeneFirmenColumnsZuNull(dataTable2, temporaereFreigaben);
            }

            dataTable.Merge(dataTable2, true);

            // CopyToDataTable throws on an empty sequence, so an empty result must return before
            // the trim below.
            if (dataTable.Rows.Count == 0)
            {
                return dataTable;
            }

            // DataTable um die gewünschte Anzahl kürzen
            if (topAnzahl != "")
            {
                // Trimming happens before sorting, so the rows kept follow the merged order: own
                // customers first, then subordinate ones.
                dataTable = dataTable.Rows.Cast<DataRow>().Take(Convert.ToInt32(topAnzahl)).CopyToDataTable();
            }

            // DataTable sortieren
            if (orderBy == "") return dataTable;
            var dataView = dataTable.DefaultView;
            // The merged table is no longer sorted as a whole, so the SQL clause is turned into a
            // DataView sort expression; "order by Name desc" becomes " Name desc", which works
            // only with lowercase "order by".
            dataView.Sort = orderBy.Replace("order by", "");
            return dataView.ToTable();
        }

        /// <summary>
        /// Splits rows by whether their FirmaID, unboxed as a long, matches a temporary release.
        /// Released rows keep their data and come first; the other rows follow with hidden columns
        /// set to DBNull when the agreement flag is false.
        /// </summary>
        private DataTable SetFreigegebeneFirmenColumnsZuNull(DataTable vereinigtesDataTable, List<lanneno.Data.Entities.DSGVO.DatenschutzFreigabeFirma> temporaereFreigaben)
        {
            // temporäre freigabe vorhanden --> wird die echte Verträge Anzahl etc gemeldet wenn die Vereinbarung vorhanden ist
            // keine freigabe --> wird Vereinbarung angezeigt, falls dort kein Zugriff besteht, wird die virtuelle Anzahl angezeigt
            var dataTableMitDatum = vereinigtesDataTable.Clone();
            var dataTableOhneDatum = vereinigtesDataTable.Clone();

            foreach(DataRow dataRow in vereinigtesDataTable.Rows)
            {
                if (temporaereFreigaben.Exists(x => x.FirmaID == (long)dataRow["FirmaID"]))
                {
                    dataTableMitDatum.ImportRow(dataRow);
                }
                else
                {
                    dataTableOhneDatum.ImportRow(dataRow);
                }
            }

            if (VereinbarungAbgeschlossen == false)
            {
                dataTableOhneDatum = SetNichtSichtbareColumnsZuNull(dataTableOhneDatum);
            }
            dataTableMitDatum.Merge(dataTableOhneDatum, true);
            return dataTableMitDatum;
        }

        /// <summary>
        /// A {0} placeholder in the select text receives the where clause through string.Format, so
        /// any other braces there are read as format items too; without a placeholder the clause is
        /// appended.
        /// </summary>
        private string GetSelect(string selectSpaltenSichtbar, string WhereClausel)
        {
            return selectSpaltenSichtbar.Contains("{0}")
                ? string.Format(selectSpaltenSichtbar, WhereClausel)
                : selectSpaltenSichtbar + WhereClausel;
        }

        /// <summary>
        /// Sets every hidden grid column that exists in the table to DBNull in each row, changing
        /// the passed rows in place, then returns a copy of them. An empty table comes back as is,
        /// because CopyToDataTable throws on no rows.
        /// </summary>
        private DataTable SetNichtSichtbareColumnsZuNull(DataTable dataTable)
        {
            var unsichtbareColumns = RightsRepository.GetNichtSichtbareColumns(_formName, _gridName);
            var dataRowsMitFehlendenColumns = dataTable.Rows
                .Cast<DataRow>()
                .ToList();

            foreach (var column in unsichtbareColumns.Where(column => dataTable.Columns.Contains(column.ColumnName)))
            {
                dataRowsMitFehlendenColumns.ForEach(r => r.SetField(column.ColumnName, DBNull.Value));
            }

            if (dataRowsMitFehlendenColumns.Any())
            {
                return dataRowsMitFehlendenColumns.CopyToDataTable();
            }

            return dataTable;
        }
    }
}
