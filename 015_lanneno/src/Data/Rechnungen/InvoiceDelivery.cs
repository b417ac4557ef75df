/*
 * Creates invoice delivery rows in the typed dataset and asks the database about order numbers and
 * invoices. CreateRow fills a new row with defaults, using the next order number for the current
 * year. The two Join helpers follow dataset links from invoice delivery through order number and
 * load order to the tblLadeAS row. The other helpers each run one scalar SQL query through
 * SqlAccessor and turn the count or value into a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Rechnungen
{
    public partial class InvoiceDelivery
    {
        public static InvoiceDeliveryDataSet CreateDataSet()
        {
            var dataHandler = new InvoiceDeliveryDataHandler();
            return dataHandler.LoadDataSet();
        }

        /// <summary>
        /// Loads a fresh dataset on each call, so the row belongs to that dataset and not to any
        /// dataset the caller already holds.
        /// </summary>
        public static InvoiceDeliveryDataSet.tblInvoiceDeliveryRow CreateRow(int userID)
        {
            var dataSet = CreateDataSet();
            return CreateRow(userID, dataSet);
        }

        public static InvoiceDeliveryDataSet.tblInvoiceDeliveryRow CreateRow(int userID, InvoiceDeliveryDataSet dataSet)
        {
            // The new row is not yet added to the table, so the caller must add it before saving.
            var row = dataSet.tblInvoiceDelivery.NewtblInvoiceDeliveryRow();
            // One timestamp supplies the year and both audit dates, so they always agree.
            var now = DateTime.Now;
            row.IDOrderNumber = -1;
            // The number is read at creation, so two rows created before either is saved can get
            // the same number.
            row.OrderNumber = GetNextOrderNumber(now.Year);
            row.Tax = 0.19M;
            row.DateCreated = now;
            row.UserCreated = userID;
            row.DateChanged = now;
            row.UserChanged = userID;
            return row;
        }

        public static IEnumerable<InvoiceDeliveryDataSet.tblLadeASRow> GetFirmaId(InvoiceDeliveryDataSet dataSet, InvoiceDeliveryDataSet.tblInvoiceDeliveryRow row)
        {
            // Inner joins drop any delivery whose chain breaks at any link. The query is deferred
            // and reads the dataset when it is enumerated. If several deliveries share the invoice
            // number, each yields its tblLadeAS row, so duplicates can appear.
            return dataSet.tblInvoiceDelivery
                .Join(dataSet.tblOrderNumber, invoiceDelivery => invoiceDelivery.IDOrderNumber, orderNumber => orderNumber.ID, (invoiceDelivery, orderNumber) => new { invoiceDelivery, orderNumber })
                .Join(dataSet.tblLadeOrder, a => a.orderNumber.IDOrder, ladeOrder => ladeOrder.ID, (a, ladeOrder) => new { a.invoiceDelivery, a.orderNumber, ladeOrder })
                .Join(dataSet.tblLadeAS, a => a.ladeOrder.IDLadeAs, ladeAs => ladeAs.ID, (a, ladeAs) => new { a.invoiceDelivery, a.orderNumber, a.ladeOrder, ladeAs })
                .Where(a => a.invoiceDelivery.InvoiceNumber == row.InvoiceNumber)
                .Select(a => a.ladeAs);
        }

        /// <summary>
        /// Follows the same chain without the invoice table and keeps order numbers whose tblLadeAS
        /// row has IDFirma equal to firmaId.
        /// </summary>
        public static IEnumerable<InvoiceDeliveryDataSet.tblOrderNumberRow> GetFirmaWithId(InvoiceDeliveryDataSet dataSet, long firmaId)
        {
            return dataSet.tblOrderNumber
                .Join(dataSet.tblLadeOrder, orderNumber => orderNumber.IDOrder, ladeOrder => ladeOrder.ID, (orderNumber, ladeOrder) => new { orderNumber, ladeOrder })
                .Join(dataSet.tblLadeAS, a => a.ladeOrder.IDLadeAs, ladeAs => ladeAs.ID, (a, ladeAs) => new { a.orderNumber, a.ladeOrder, ladeAs })
                .Where(a => a.ladeAs.IDFirma == firmaId)
                .Select(a => a.orderNumber);
        }

        public static long GetLatestOrderNumberID(long idOrder)
        {
            return SQL.SqlAccessor.GetValue<long>(GetStatementGetLatestOrderNumberAndInvoice(idOrder));
        }

        public static int GetNextOrderNumber(int year)
        {
            // Adds one to the value the statement returns, so 41 gives 42.
            return SQL.SqlAccessor.GetValue<int>(GetStatementGetLastOrderNumberOfYear(year)) + 1;
        }

        public static bool IstRechnungsNummerVorhanden(string angebotsNummer)
        {
            // Each single quote is doubled so the value stays inside the quoted literal, and null
            // is searched as an empty string.
            return SQL.SqlAccessor.GetValue<int>("SELECT Count(*) FROM " + lanneno.Data.TblInvoiceDelivery.TableName + " WHERE " + lanneno.Data.TblInvoiceDelivery.TableInvoiceNumber + " = '" + (angebotsNummer ?? string.Empty).Replace("'", "''") + "';") > 0;
        }

        public static bool IstRechnungVorhanden(long idLadeOrder)
        {
            return SQL.SqlAccessor.GetValue<int>(GetStatementGetOrderNumberFromLadeOrderID(idLadeOrder)) > 0;
        }

        public static bool OrderNumberValid(int year, int orderNumber)
        {
            // True only when no row uses this year and number pair yet.
            return SQL.SqlAccessor.GetValue<int>("SELECT Count(*) FROM " + lanneno.Data.TblInvoiceDelivery.TableName + " WHERE " + lanneno.Data.TblInvoiceDelivery.TableOrderNumberYear + " = " + year + " AND " + lanneno.Data.TblInvoiceDelivery.TableOrderNumberNumber + " = " + orderNumber) == 0;
        }
    }
}
