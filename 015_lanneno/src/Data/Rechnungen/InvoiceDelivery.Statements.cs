using System.Globalization;

namespace lanneno.Data.Rechnungen
{
    /// <summary>
    /// SQL statements of InvoiceDelivery; the values are numbers and are written invariantly.
    /// </summary>
    public partial class InvoiceDelivery
    {
        /// <summary>
        /// The newest order number row (tblOrderNumber) of a load order.
        /// </summary>
        private static string GetStatementGetLatestOrderNumberAndInvoice(long idOrder)
        {
            return string.Format(CultureInfo.InvariantCulture,
                "SELECT TOP 1 ID FROM tblOrderNumber WHERE IDOrder = {0} ORDER BY ID DESC", idOrder);
        }

        /// <summary>
        /// The highest invoice order number of a year, 0 when the year has none.
        /// </summary>
        private static string GetStatementGetLastOrderNumberOfYear(int year)
        {
            return string.Format(CultureInfo.InvariantCulture,
                "SELECT ISNULL(MAX({0}), 0) FROM {1} WHERE {2} = {3}",
                TblInvoiceDelivery.TableOrderNumberNumber, TblInvoiceDelivery.TableName, TblInvoiceDelivery.TableOrderNumberYear, year);
        }

        /// <summary>
        /// The number of invoices whose order number row belongs to the load order.
        /// </summary>
        private static string GetStatementGetOrderNumberFromLadeOrderID(long idLadeOrder)
        {
            return string.Format(CultureInfo.InvariantCulture,
                "SELECT COUNT(*) FROM {0} inv INNER JOIN tblOrderNumber o ON inv.IDOrderNumber = o.ID WHERE o.IDOrder = {1}",
                TblInvoiceDelivery.TableName, idLadeOrder);
        }
    }
}
