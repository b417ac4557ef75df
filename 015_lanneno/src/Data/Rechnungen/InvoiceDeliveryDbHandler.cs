/*
 * Loads one invoice delivery record by ID into a new typed dataset. It builds a query only for the
 * table named by the TableNameInvoiceDelivery resource, then merges the result in through the
 * inherited MergeTable. Every other table of the dataset is returned empty.
 */
using System.Data;
using System.Text;

using lanneno.Data.Components.DbHandler;
using lanneno.Data.Provision.Verbrauchsklasse;
using lanneno.SQL;

namespace lanneno.Data.Rechnungen
{
    public class InvoiceDeliveryDbHandler : DbHandlerBase<InvoiceDeliveryDataSet>
    {
        /// <summary>
        /// Die DataSets nach der ID laden
        /// </summary>
        /// <param name="invoiceDeliveryID">Die ID vom Datensatz</param>
        /// <returns>Das DataSet</returns>
        public InvoiceDeliveryDataSet LoadDataSetByID(int invoiceDeliveryID)
        {
            SqlAccessor.isInitialized(true);

            InvoiceDeliveryDataSet dataSet = new InvoiceDeliveryDataSet();

            // SqlQuery
            StringBuilder query = new StringBuilder();

            // Only the table whose name matches the resource is queried. If none matches, the
            // dataset is returned with no rows.
            foreach (DataTable dataTable in dataSet.Tables)
            {
                if (dataTable.TableName == Properties.Resources.TableNameInvoiceDelivery)
                {
                    // Laden
                    query.Clear();
                    // The query text puts the table name and the integer ID between two strings
                    // from HiddenText.Get. Because the ID is an int, only digits and a possible
                    // minus sign reach the text.
                    query
                        .Append(HiddenStrings.HiddenText.Get(-674698652 ^ -674704140))
                        .Append(dataTable.TableName)
                        .Append(HiddenStrings.HiddenText.Get(-485523890 ^ -959380405 ^ 634600249))
                        .Append(invoiceDeliveryID);

                    DataTable currentDataTable =
                        lanneno.SQL.SqlAccessor.GetDataTable(query.ToString());

                    // Gives the fetched table the same name as the typed table it is merged into.
                    currentDataTable.TableName = dataTable.TableName;

                    MergeTable(dataSet, currentDataTable);
                }
            }

            return dataSet;
        }

        public InvoiceDeliveryDbHandler()
        {
        }
    }
}
