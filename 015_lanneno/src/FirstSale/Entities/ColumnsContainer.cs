/*
 * Carries two lists of column names, one for all columns and one for the primary-key columns.
 */
using System.Collections.Generic;

namespace lanneno.FirstSale.Entities
{
    public class ColumnsContainer
    {
        #region Fields

        private List<string> _columns;
        private List<string> _primaryKeyColumns;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Leaves both lists null until they are set.
        /// </summary>
        public ColumnsContainer()
        { }

        public ColumnsContainer(List<string> columns, List<string> primaryKeyColumns)
        {
            // The lists are kept by reference, so later changes made by the caller to these lists
            // show up here too.
            Columns = columns;
            PrimaryKeyColumns = primaryKeyColumns;
        }

        #endregion Constructors

        #region Properties

        public List<string> Columns
        {
            get { return _columns; }
            set { _columns = value; }
        }

        public List<string> PrimaryKeyColumns
        {
            get { return _primaryKeyColumns; }
            set { _primaryKeyColumns = value; }
        }

        #endregion Properties
    }
}
