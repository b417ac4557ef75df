using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.LannenoSurcharge
{
    /// <summary>
    /// Typed data set over no tables, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class LannenoSurchargeDs : DataSet
    {
        public LannenoSurchargeDs()
        {
            this.DataSetName = "LannenoSurchargeDs";
        }
    }
}
