/*
 * Gives access to UmsatzsteuerDs data. Load, fill, merge and save calls go straight to an
 * UmsatzsteuerDbHandler. GetCachedDataSet keeps one loaded copy in clsDataSetCache under a fixed
 * name. GetCachedUmsatzsteuerProzent reads from that cached copy and never touches the database
 * itself.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using lanneno.ErrorHandling.Exceptions;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.DataCache;
using lanneno.Data.Components.DataHandler;



namespace lanneno.Data.Umsatzsteuer {
   public class UmsatzsteuerDataHandler : lanneno.Data.Components.IDataSetHandler<UmsatzsteuerDs>, lanneno.Data.Components.ICachedDataSetProvider<UmsatzsteuerDs> {
      
      private readonly UmsatzsteuerDbHandler pBase;
      
      public decimal GetCachedUmsatzsteuerProzent(enumUmsatzsteuerTyp UmsatzsteuerType, string LKZ, DateTime GiltAb)
      {
            UmsatzsteuerDs DS = this.GetCachedDataSet();
   
            // The code must be exactly two characters. A null LKZ throws a NullReferenceException
            // on Length before this check runs.
            if ((LKZ.Length != 2))
            {
                throw (new InvalidDataException("Der Parameter LKZ ist nicht valide"));
            }
   
            StringBuilder query = new StringBuilder();
            query.Append(@"Typ = ").Append(Convert.ToInt32(UmsatzsteuerType));
            // Upper-casing matches the stored code. Doubling single quotes keeps the value inside
            // the string literal of the DataTable filter expression.
            query.Append(@" AND LKZ = '").Append(LKZ.ToUpper().Replace("'", "''")).Append("'");
   
            // Sorting newest first means the first row that is valid on or before GiltAb is the
            // latest rate in force. For example, with one row valid from a later date and one from
            // an earlier date, a request between the two skips the later row and takes the earlier
            // one.
            DataRow[] RowColl = DS.tblUmsatzsteuer.Select(query.ToString(), "GueltigAb DESC");
   
            bool found = false;
            decimal ust = 0;
   
            foreach (UmsatzsteuerDs.tblUmsatzsteuerRow RowItem in RowColl)
            {
                if (RowItem.GueltigAb <= GiltAb)
                {
                    found = true;
                    ust = RowItem.Prozent;
                    break;
                }
            }
   
            // When every matching row starts after GiltAb, or no row matches the filter, this
            // throws rather than returning the 0 default. The message carries the filter text.
            if (!found)
            {
                throw (new DataNotFoundException("Umsatzsteuer für " + query.ToString() + " / GueltigAb (max.) = " + GiltAb.ToShortDateString() + " nicht gefunden"));
            }
   
            return ust;
      }

      public UmsatzsteuerDs GetCachedDataSet()
      {
          string DataSetName = @"TXML_Umsatzsteuer_";
          UmsatzsteuerDs dSet = null;
          // The as-cast gives null when nothing is cached under the name, so the data is loaded
          // from the database.
          dSet = clsDataSetCache.GetCachedDataSet(DataSetName) as UmsatzsteuerDs;
          if ((dSet == null)) {
              dSet = this.LoadDataSet();
              // The DataSetName must be set before AddOrUpdateCache, because it is the key the
              // lookup on the next line and on later calls uses.
              dSet.DataSetName = DataSetName;
              clsDataSetCache.AddOrUpdateCache(dSet);
              dSet = (clsDataSetCache.GetCachedDataSet(DataSetName) as UmsatzsteuerDs);
          }
          return dSet;
      }

      public UmsatzsteuerDataHandler()
      {
          // Every data method except the cached lookups forwards to this handler.
          pBase = new UmsatzsteuerDbHandler();
      }

      public void FillDataSet(UmsatzsteuerDs dSet)
      {
          pBase.FillDataSet(dSet);
      }

      public void FillTable(UmsatzsteuerDs dSet, DataTable dTable)
      {
          pBase.FillTable(dSet, dTable);
      }

      public UmsatzsteuerDs LoadDataSet()
      {
          UmsatzsteuerDs dSet = pBase.LoadDataSet();
          // This only sorts the default view. DataTable.Select calls that pass their own sort
          // order, as in GetCachedUmsatzsteuerProzent, ignore it.
          dSet.tblUmsatzsteuer.DefaultView.Sort = "Typ ASC, LKZ ASC, GueltigAb DESC";
          return dSet;
      }

      public void MergeTable(UmsatzsteuerDs dSet, DataTable dTable)
      {
          pBase.MergeTable(dSet, dTable);
      }

      public SaveResult SaveDataSet(UmsatzsteuerDs dSet)
      {
          return pBase.SaveDataSet(dSet);
      }
   }
}
