/*
 * Describes one slice of a table as a half-open range of primary-key values and turns it into a
 * SELECT statement for that slice.
 */
using lanneno.Data.Entities.FirstSale.Import;

namespace lanneno.FirstSale.Entities
{
    public class DataBlock
    {
        #region Fields

        private double _upperBound;
        private double _lowerBound;
        private double _rowCount;

        #endregion Fields

        #region Methods

        public string CreateSql(ImportDefinition importDefinition)
        {
            // The lower bound is inclusive and the upper bound exclusive, so adjacent blocks such
            // as 0–500 and 500–1000 do not overlap; for example the lower bound 1000 with size 500
            // selects keys 1000 to 1499.
            return $"SELECT {importDefinition.SelectColumns} FROM {importDefinition.FirstSaleTableName} WHERE ([{importDefinition.FirstSaleTablePrimaryKey}] >= {LowerBound} AND [{importDefinition.FirstSaleTablePrimaryKey}] < {UpperBound})";
        }

        public override string ToString()
        {
            // F0 rounds to whole numbers, so a block from 1000 to 1500 with no count shows as
            // "1000 - 1500 0".
            var lowerBound = LowerBound.ToString("F0");
            var upperBound = UpperBound.ToString("F0");
            var rowCount = RowCount.ToString("F0");
            return $"{lowerBound} - {upperBound} {rowCount}";
        }

        #endregion Methods

        #region Constructors

        /// <summary>
        /// RowCount stays 0 with this constructor.
        /// </summary>
        public DataBlock(double lowerBound, double size)
        {
            LowerBound = lowerBound;
            UpperBound = lowerBound + size;
        }

        public DataBlock(double lowerBound, double upperBound, double rowCount)
        {
            LowerBound = lowerBound;
            UpperBound = upperBound;
            RowCount = rowCount;
        }

        #endregion Constructors

        #region Properties

        public double UpperBound
        {
            get { return _upperBound; }
            set { _upperBound = value; }
        }

        public double LowerBound
        {
            get { return _lowerBound; }
            set { _lowerBound = value; }
        }

        public double RowCount
        {
            get { return _rowCount; }
            set { _rowCount = value; }
        }

        #endregion Properties
    }
}
