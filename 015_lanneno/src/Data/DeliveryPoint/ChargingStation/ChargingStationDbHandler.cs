/*
 * Builds SQL text for the charging-station tables, runs it through SqlAccessor and merges each
 * result into a caller-supplied ChargingStationDs, renaming each fetched table to the matching
 * typed table first. The load methods walk the relations step by step: orders, their AS rows,
 * order positions, per-position Leistung rows, subscriptions and, for a single order, the
 * referenced tblLadeLeistung rows. IDs from one step build the IN list of the next. Every step
 * merges into the same dataset, so the results of repeated loads accumulate rather than replace
 * each other. A few scalar helpers answer single questions directly from the database.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.SQL;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    public class ChargingStationDbHandler : DbHandlerBase<ChargingStationDs>
    {
        /// <summary>
        /// True when at least one tblLadeLebenslauf row for the order has status 4 and lle_Vorgang
        /// 0; AngebotErstellt below drops the lle_Vorgang condition, so it is true in every case
        /// where this one is.
        /// </summary>
        public bool AngebotBestaetigt(long idLadeOrder) => SqlAccessor.GetValue<int>($"select count(*) from tblLadeLebenslauf where lle_IDLadeOrder={idLadeOrder} and lle_IDStatus=4 and lle_Vorgang=0") > 0;

        public bool AngebotErstellt(long idLadeOrder) => SqlAccessor.GetValue<int>($"select count(*) from tblLadeLebenslauf where lle_IDLadeOrder={idLadeOrder} and lle_IDStatus=4") > 0;

        /// <summary>
        /// idOrder is typed object and appended in its string form; the query reads the
        /// tblLadeOrderPositionLeistung rows whose IDOrder column matches it.
        /// </summary>
        public void FillPowerSelectionPerOrderPosByOrderId(ChargingStationDs dSet, object idOrder)
        {
            var sqlCommand = new StringBuilder();

            sqlCommand.Append("SELECT ")
                      .Append("*")
                      .Append(" FROM tblLadeOrderPositionLeistung WHERE IDOrder=").Append(idOrder).Append(";");

            var dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            // The fetched table gets the typed table's name so MergeTable receives it under the
            // name of dSet.tblLadeOrderPositionLeistung; the same step comes before every merge in
            // this class.
            dataTable.TableName = dSet.tblLadeOrderPositionLeistung.TableName;

            MergeTable(dSet, dataTable);
        }

        public void FillTerminByAsId(ChargingStationDs dSet, long idAs)
        {
            var sqlCommand = new StringBuilder();

            // Calendar events are reached through their order: the query returns every event whose
            // order has IDLadeAS equal to idAs, so one AS can yield events of several orders.
            sqlCommand.Append(@"select tblCalendarEvents.* from tblCalendarEvents
                                inner join tblLadeOrder on tblCalendarEvents.IDOrder=tblLadeOrder.ID
                                where tblLadeOrder.IDLadeAS=").Append(idAs).Append(";");

            var dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblCalendarEvents.TableName;

            MergeTable(dSet, dataTable);
        }

        public void FillTerminByOrderId(ChargingStationDs dSet, long idOrder)
        {
            var sqlCommand = new StringBuilder();

            sqlCommand.Append(@"SELECT tblCalendarEvents.*
                                FROM tblCalendarEvents WHERE tblCalendarEvents.IDOrder=").Append(idOrder).Append(";");

            var dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblCalendarEvents.TableName;

            MergeTable(dSet, dataTable);
        }

        public decimal? GetProduktVersandKosten(int produktID) => SqlAccessor.GetValue<decimal?>($"select prod_VersandKosten from tblProdukt where prod_ID={produktID}");

        /// <summary>
        /// Loads everything for one firm in five queries. The order IDs from the second query feed
        /// both the position query and the subscription query, and the position IDs feed the
        /// Leistung query.
        /// </summary>
        public ChargingStationDs LoadByFirmaId(ChargingStationDs dSet, long idFirma)
        {
            SqlAccessor.isInitialized(true);

            var ordersIds = new List<long>();
            var orderPositionIds = new List<long>();

            var sqlCommand = new StringBuilder();
            // Only AS rows without Del_Date that are referenced by a non-deleted order of the firm
            // are loaded; the order query below has no Del_Datum filter, so deleted orders of the
            // firm are still merged.
            sqlCommand.Append(@"SELECT * FROM tblLadeAS WHERE tblLadeAS.Del_Date is null and  ID IN (
                                      SELECT IDLadeAs FROM tblLadeOrder WHERE IDFirma=").Append(idFirma).Append(" AND Del_Datum is null);");

            var dattable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dattable.TableName = dSet.tblLadeAS.TableName;

            MergeTable(dSet, dattable);

            sqlCommand = new StringBuilder();
            sqlCommand.Append("SELECT ")
                      .Append("*")
                      .Append(" FROM tblLadeOrder WHERE IDFirma=").Append(idFirma).Append(";");

            var dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeOrder.TableName;

            MergeTable(dSet, dataTable);
            // IDs come from the freshly fetched table, not from dSet, so rows left in the dataset
            // by earlier loads do not widen the IN lists.
            ordersIds = dataTable.AsEnumerable().Select(p => p.Field<long>("ID")).ToList();

            // An empty list would produce "IN ()", which is not valid SQL; adding 0 keeps the
            // statement valid and makes it search for ID 0. Example: orders 10 and 11 give "IN
            // (10,11)", and no orders give "IN (0)".
            if (ordersIds.Count == 0)
                ordersIds.Add(0);

            sqlCommand = new StringBuilder();
            sqlCommand.Append("SELECT ")
                      .Append("*")
                      .Append(" FROM tblLadeOrderPosition WHERE IDOrder IN (")
                      .Append(string.Join(",", ordersIds)).Append(");");

            var dataTableOrderPositions = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTableOrderPositions.TableName = dSet.tblLadeOrderPosition.TableName;

            MergeTable(dSet, dataTableOrderPositions);

            orderPositionIds = dataTableOrderPositions.AsEnumerable().Select(p => p.Field<long>("ID")).ToList();

            // Same guard for the position IDs used in the Leistung query.
            if (orderPositionIds.Count == 0)
                orderPositionIds.Add(0);

            sqlCommand = new StringBuilder();

            sqlCommand.Append(@"SELECT * FROM tblLadeOrderPositionLeistung 
                                         WHERE IDOrderPosition IN (")
                      .Append(string.Join(",", orderPositionIds)).Append(");");

            var dataTableOrderPositionLeistung = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTableOrderPositionLeistung.TableName = dSet.tblLadeOrderPositionLeistung.TableName;

            MergeTable(dSet, dataTableOrderPositionLeistung);

            sqlCommand = new StringBuilder();

            sqlCommand.Append(@"SELECT * FROM tblLadeOrderSubscription 
                                         WHERE IDOrder IN (")
                      .Append(string.Join(",", ordersIds)).Append(");");

            var datTableOrderSubscriptions = SqlAccessor.GetDataTable(sqlCommand.ToString());
            datTableOrderSubscriptions.TableName = dSet.tblLadeOrderSubscription.TableName;

            MergeTable(dSet, datTableOrderSubscriptions); return dSet;
        }

        /// <summary>
        /// Merges six tables in full with no filter, including tblLadeOrderPositionLeistung and
        /// tblLadeOrderSubscription, so after this call those tables in dSet hold every row, not
        /// only the rows of earlier filtered loads.
        /// </summary>
        public void MergeLookupTables(ChargingStationDs dSet)
        {
            SqlAccessor.isInitialized(true);

            StringBuilder sqlCommand = new StringBuilder("SELECT * FROM tblLadeLeistung");
            DataTable dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeLeistung.TableName;
            MergeTable(dSet, dataTable);

            sqlCommand = new StringBuilder("SELECT * FROM tblLadeOrderPositionLeistung");
            dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeOrderPositionLeistung.TableName;
            MergeTable(dSet, dataTable);

            sqlCommand = new StringBuilder("SELECT * FROM tblLadeOrderSubscription");
            dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeOrderSubscription.TableName;
            MergeTable(dSet, dataTable);

            sqlCommand = new StringBuilder("SELECT * FROM tblLadeAS");
            dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeAS.TableName;
            MergeTable(dSet, dataTable);

            sqlCommand = new StringBuilder("SELECT * FROM tblLadeASFirmenbeziehung");
            dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeASFirmenbeziehung.TableName;
            MergeTable(dSet, dataTable);

            sqlCommand = new StringBuilder("select * from tblPowerSelectionPerOrder");
            dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblPowerSelectionPerOrder.TableName;
            MergeTable(dSet, dataTable);
        }

        /// <summary>
        /// Loads one order and its dependent rows: the order's IDLadeAs selects the AS row, its
        /// positions select their Leistung rows, and those rows' IDLeistung values select the
        /// tblLadeLeistung rows.
        /// </summary>
        internal void LoadByOrderId(ChargingStationDs dSet, long idOrder)
        {
            long firmaId;
            SqlAccessor.isInitialized(true);

            // Stays 0 when the order is not found, so the AS query then looks for ID 0.
            firmaId = 0;
            var sqlCommand = new StringBuilder();

            sqlCommand.Append("SELECT ")
                      .Append("*")
                      .Append(" FROM tblLadeOrder WHERE ID=").Append(idOrder).Append(";");

            var dataTable = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable.TableName = dSet.tblLadeOrder.TableName;

            MergeTable(dSet, dataTable);

            if (dSet.tblLadeOrder.FirstOrDefault(x => x.ID == idOrder) != null)
            {
                firmaId = dSet.tblLadeOrder.FirstOrDefault(x => x.ID == idOrder).IDLadeAs;
            }

            sqlCommand = new StringBuilder();

            sqlCommand.Append(@"SELECT * FROM tblLadeAS WHERE ID=")
                      .Append(firmaId)
                      .Append(";");

            var dataTable2 = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTable2.TableName = dSet.tblLadeAS.TableName;

            MergeTable(dSet, dataTable2);

            if (dSet.tblLadeAS.FirstOrDefault(x => x.ID == firmaId) != null)
            {
                var idFirma = dSet.tblLadeAS.FirstOrDefault(x => x.ID == firmaId).IDFirma;
            }

            sqlCommand = new StringBuilder();
            sqlCommand.Append("SELECT * FROM tblLadeOrderPosition ")
                      .Append("WHERE IDOrder=").Append(idOrder).Append(";");

            var dataTableOrderPosition = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTableOrderPosition.TableName = dSet.tblLadeOrderPosition.TableName;

            MergeTable(dSet, dataTableOrderPosition);
            // Unlike LoadByFirmaId, the IDs are read from dSet.tblLadeOrderPosition, so positions
            // merged into the same dataset by earlier loads are also included in the IN list.
            var orderPosIds = dSet.tblLadeOrderPosition.Select(p => p.ID).ToList();

            if (orderPosIds.Count == 0)
                orderPosIds.Add(0);

            sqlCommand = new StringBuilder();
            sqlCommand.Append(@"SELECT * FROM tblLadeOrderPositionLeistung WHERE IDOrderPosition IN (")
                      .Append(string.Join(",", orderPosIds))
                      .Append(");");

            var dataTableOrderPositionData = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTableOrderPositionData.TableName = dSet.tblLadeOrderPositionLeistung.TableName;

            MergeTable(dSet, dataTableOrderPositionData);

            // Likewise taken from every Leistung row in dSet; duplicates are not removed, which
            // only repeats values inside the IN list.
            var powersIds = dSet.tblLadeOrderPositionLeistung.Select(p => p.IDLeistung).ToList();

            sqlCommand = new StringBuilder();
            sqlCommand.Append(@"SELECT * FROM tblLadeOrderSubscription WHERE IDOrder=")
                      .Append(idOrder)
                      .Append(";");

            var dataTableOrderSubscriptions = SqlAccessor.GetDataTable(sqlCommand.ToString());
            dataTableOrderSubscriptions.TableName = dSet.tblLadeOrderSubscription.TableName;

            MergeTable(dSet, dataTableOrderSubscriptions);

            // Here an empty list skips the query instead of using the 0 placeholder, so no
            // tblLadeLeistung rows are merged when dSet holds no Leistung rows.
            if (powersIds.Any())
            {
                sqlCommand = new StringBuilder();
                sqlCommand.Append(@"SELECT * FROM tblLadeLeistung WHERE ID in (")
                          .Append(string.Join(",", powersIds))
                          .Append(");");

                var dataPowers = SqlAccessor.GetDataTable(sqlCommand.ToString());
                dataPowers.TableName = dSet.tblLadeLeistung.TableName;

                MergeTable(dSet, dataPowers);
            }
        }
    }
}
