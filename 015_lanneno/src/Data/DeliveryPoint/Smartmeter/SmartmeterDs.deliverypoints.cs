using System.Data;

namespace lanneno.Data.DeliveryPoint.Smartmeter
{
    /// <summary>
    /// The deliverypoints table of SmartmeterDs, which SmartmeterDataHandler loads by ID or by
    /// AbrechnungID; further columns of a query result are added by the merge.
    /// </summary>
    public partial class SmartmeterDs
    {
        private deliverypointsDataTable tabledeliverypoints;

        public deliverypointsDataTable deliverypoints
        {
            get { return this.tabledeliverypoints; }
        }

        public partial class deliverypointsDataTable : DataTable
        {
            public deliverypointsDataTable()
            {
                this.TableName = "deliverypoints";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.Columns.Add(new DataColumn("AbrechnungID", typeof(long)));
                this.PrimaryKey = new[] { this.Columns["ID"] };
            }
        }
    }
}
