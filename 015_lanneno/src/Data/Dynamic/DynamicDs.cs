using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Dynamic
{
    /// <summary>
    /// Typed data set over DynamicDsTableDescriptions, conStrom, AddTableDescription, conGas, conSmartMeter, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class DynamicDs : DataSet
    {
        public DynamicDs()
        {
            this.DataSetName = "DynamicDs";
            this.Tables.Add(new DynamicDsTableDescriptionsDataTable());
            this.Tables.Add(new conStromDataTable());
            this.Tables.Add(new AddTableDescriptionDataTable());
            this.Tables.Add(new conGasDataTable());
            this.Tables.Add(new conSmartMeterDataTable());
        }

        public DynamicDsTableDescriptionsDataTable DynamicDsTableDescriptions => (DynamicDsTableDescriptionsDataTable)this.Tables["DynamicDsTableDescriptions"];

        public conStromDataTable conStrom => (conStromDataTable)this.Tables["conStrom"];

        public AddTableDescriptionDataTable AddTableDescription => (AddTableDescriptionDataTable)this.Tables["AddTableDescription"];

        public conGasDataTable conGas => (conGasDataTable)this.Tables["conGas"];

        public conSmartMeterDataTable conSmartMeter => (conSmartMeterDataTable)this.Tables["conSmartMeter"];

        public partial class DynamicDsTableDescriptionsDataTable : DataTable, IEnumerable<DynamicDsTableDescriptionsRow>
        {
            public DynamicDsTableDescriptionsDataTable()
            {
                this.TableName = "DynamicDsTableDescriptions";
            }

            public DynamicDsTableDescriptionsRow this[int index] => (DynamicDsTableDescriptionsRow)this.Rows[index];

            public IEnumerator<DynamicDsTableDescriptionsRow> GetEnumerator() => this.Rows.Cast<DynamicDsTableDescriptionsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DynamicDsTableDescriptionsRow(builder);

            protected override Type GetRowType() => typeof(DynamicDsTableDescriptionsRow);
        }

        public partial class DynamicDsTableDescriptionsRow : DataRow
        {
            internal DynamicDsTableDescriptionsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class conStromDataTable : DataTable, IEnumerable<conStromRow>
        {
            public conStromDataTable()
            {
                this.TableName = "conStrom";
            }

            public conStromRow this[int index] => (conStromRow)this.Rows[index];

            public IEnumerator<conStromRow> GetEnumerator() => this.Rows.Cast<conStromRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new conStromRow(builder);

            protected override Type GetRowType() => typeof(conStromRow);
        }

        public partial class conStromRow : DataRow
        {
            internal conStromRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class AddTableDescriptionDataTable : DataTable, IEnumerable<AddTableDescriptionRow>
        {
            public AddTableDescriptionDataTable()
            {
                this.TableName = "AddTableDescription";
            }

            public AddTableDescriptionRow this[int index] => (AddTableDescriptionRow)this.Rows[index];

            public IEnumerator<AddTableDescriptionRow> GetEnumerator() => this.Rows.Cast<AddTableDescriptionRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AddTableDescriptionRow(builder);

            protected override Type GetRowType() => typeof(AddTableDescriptionRow);
        }

        public partial class AddTableDescriptionRow : DataRow
        {
            internal AddTableDescriptionRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class conGasDataTable : DataTable, IEnumerable<conGasRow>
        {
            public conGasDataTable()
            {
                this.TableName = "conGas";
            }

            public conGasRow this[int index] => (conGasRow)this.Rows[index];

            public IEnumerator<conGasRow> GetEnumerator() => this.Rows.Cast<conGasRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new conGasRow(builder);

            protected override Type GetRowType() => typeof(conGasRow);
        }

        public partial class conGasRow : DataRow
        {
            internal conGasRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class conSmartMeterDataTable : DataTable, IEnumerable<conSmartMeterRow>
        {
            public conSmartMeterDataTable()
            {
                this.TableName = "conSmartMeter";
            }

            public conSmartMeterRow this[int index] => (conSmartMeterRow)this.Rows[index];

            public IEnumerator<conSmartMeterRow> GetEnumerator() => this.Rows.Cast<conSmartMeterRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new conSmartMeterRow(builder);

            protected override Type GetRowType() => typeof(conSmartMeterRow);
        }

        public partial class conSmartMeterRow : DataRow
        {
            internal conSmartMeterRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
