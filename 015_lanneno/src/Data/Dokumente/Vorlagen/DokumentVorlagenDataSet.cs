using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Dokumente.Vorlagen
{
    /// <summary>
    /// Typed data set over no tables, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class DokumentVorlagenDataSet : DataSet
    {
        public DokumentVorlagenDataSet()
        {
            this.DataSetName = "DokumentVorlagenDataSet";
            // The template table; DokumentVorlagenDbHandler merges the rows of DBVIEW_<name> into it.
            this.Tables.Add(new DataTable(DocumentGenerator.XSLTEde.Dataset.MetaData.TableName));
        }
    }
}
