/*
 * Wraps a DataSet holding provision records ("ProvisionRecord") and their assigned master-data
 * rows ("ProvisionRecordAssignedStammdaten"), plus marker DataView types and a dictionary that
 * totals amounts per provision type. The DataSet watches its Tables collection and rebuilds or
 * clears its relations whenever a table is added or removed. Lookups either build row-filter
 * strings for views over the record table, or start from assigned rows and walk to their parent
 * records through the "ProvisionRecordAbgeleitet Von" relation. The relation-based lookups
 * therefore only work after both tables, each with an Id_Provisionssatz column, are present in the
 * set.
 */
using lanneno.Data.ProvisionTyp;
using lanneno.Mathematics;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Text;

#nullable disable
namespace lanneno.Data.ProvisionRecord
{
  /// <summary>
  /// DataView subclass that only forwards its constructors; the two view types at the end derive
  /// from it.
  /// </summary>
  public class iProvisionRecordDataView : DataView
  {
    public iProvisionRecordDataView()
    {
    }

    public iProvisionRecordDataView(DataTable table)
      : base(table)
    {
    }

    public iProvisionRecordDataView(
      DataTable table,
      string RowFilter,
      string Sort,
      DataViewRowState RowState)
      : base(table, RowFilter, Sort, RowState)
    {
    }
  }

  /// <summary>
  /// Maps each provision type to one amount, so adding a type that is already present throws, while
  /// the indexer overwrites its amount.
  /// </summary>
  public class provisionCumuDictionary : Dictionary<enumProvisionTyp, Decimal>
  {
    public Decimal GetSumm()
    {
      // An empty dictionary yields 0, so both percentage methods then return 0 as well.
      Decimal summ = 0M;
      foreach (Decimal num in this.Values)
        summ += num;
      return summ;
    }

    public Decimal getUstSum(Decimal percent)
    {
      // The sum itself is not rounded; only the percentage part is. With a sum of 100.00 and
      // percent 19 this returns 100.00 + 19.00 = 119.00.
      return this.GetSumm() + this.getUstValue(percent);
    }

    public Decimal getUstValue(Decimal percent)
    {
      // The percent is turned into a fraction before multiplying, so percent 7 on a sum of 10.55
      // gives 0.7385, which is then rounded to two decimals.
      return clsMathematics.CommercialRound(this.GetSumm() * (percent / 100M), 2);
    }
  }

  public class ProvisionRecordDataSetManual : DataSet
  {
    private bool _disposed;

    /// <summary>
    /// Detaches the table handler before the base disposal, so later changes to the Tables
    /// collection no longer trigger the relation handler.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      this.UnWireEvents();
      this._disposed = true;
      base.Dispose(disposing);
    }

    /// <summary>
    /// Runs on every add or remove in Tables. Relations are kept only while both tables exist and
    /// both carry Id_Provisionssatz; in any other state every relation in the set is removed.
    /// </summary>
    private void OnTablesCollectionChanged(object sender, CollectionChangeEventArgs e)
    {
      if (this.ProvisionRecordAsDataTable == null || this.ProvisionRecordDataTable == null)
      {
        this.CleanupRelations();
      }
      else
      {
        if (!this.ProvisionRecordDataTable.Columns.Contains("Id_Provisionssatz"))
        {
          this.CleanupRelations();
        }
        else
        {
          if (!this.ProvisionRecordAsDataTable.Columns.Contains("Id_Provisionssatz"))
            this.CleanupRelations();
          else
            this.SetupRelations();
        }
      }
    }

    /// <summary>
    /// Relation from ProvisionRecord to its assigned rows; the indexer yields null while the
    /// relation is absent.
    /// </summary>
    public DataRelation AsRelation
    {
      get
      {
        return this.Relations["ProvisionRecordAbgeleitet Von"];
      }
    }

    /// <summary>
    /// Returns the self-relation "Verknuepfung" inside the record table, despite the property's
    /// name.
    /// </summary>
    public DataRelation ProvisionRecordAbgeleitetVonRelation
    {
      get
      {
        return this.Relations["Verknuepfung"];
      }
    }

    /// <summary>
    /// Null until a table with this exact name has been added.
    /// </summary>
    public DataTable ProvisionRecordDataTable
    {
      get
      {
        return this.Tables["ProvisionRecord"];
      }
    }

    public DataTable ProvisionRecordAsDataTable
    {
      get
      {
        return this.Tables["ProvisionRecordAssignedStammdaten"];
      }
    }

    /// <summary>
    /// Every constructor, including the serialization ones, calls InitClass, so the relation
    /// handler is attached on each construction path.
    /// </summary>
    public ProvisionRecordDataSetManual()
    {
      this.InitClass();
    }

    public ProvisionRecordDataSetManual(string dataSetName)
      : base(dataSetName)
    {
      this.InitClass();
    }

    protected ProvisionRecordDataSetManual(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      this.InitClass();
    }

    protected ProvisionRecordDataSetManual(SerializationInfo info, StreamingContext context, bool ConstructSchema)
      : base(info, context, ConstructSchema)
    {
      this.InitClass();
    }

    private void InitClass()
    {
      this.Tables.CollectionChanged += new CollectionChangeEventHandler(this.OnTablesCollectionChanged);
    }

    private void UnWireEvents()
    {
      this.Tables.CollectionChanged -= new CollectionChangeEventHandler(this.OnTablesCollectionChanged);
    }

    /// <summary>
    /// Each relation is added only if missing, so repeated collection events do not hit
    /// duplicate-name errors. The first relation is created with constraints by default, which
    /// requires Id_Provisionssatz values in the record table to be unique. The second passes false,
    /// so it creates no constraints, and it relies on Ausfallende_Provision_Id_Provisionssatz, a
    /// column the caller never checks.
    /// </summary>
    private void SetupRelations()
    {
      if (!this.Relations.Contains("ProvisionRecordAbgeleitet Von"))
        this.Relations.Add("ProvisionRecordAbgeleitet Von", this.ProvisionRecordDataTable.Columns["Id_Provisionssatz"], this.ProvisionRecordAsDataTable.Columns["Id_Provisionssatz"]);
      if (this.Relations.Contains("Verknuepfung"))
        return;
      this.Relations.Add("Verknuepfung", this.ProvisionRecordDataTable.Columns["Id_Provisionssatz"], this.ProvisionRecordDataTable.Columns["Ausfallende_Provision_Id_Provisionssatz"], false);
    }

    /// <summary>
    /// Clears all relations in the set, not only the two this class creates.
    /// </summary>
    private void CleanupRelations()
    {
      this.Relations.Clear();
    }

    public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(
      string VPID,
      enumProvisionUmsatzTyp UmsatzTyp)
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Single quotes in VPID are doubled for the filter expression, so "A'B" becomes "VPID =
      // 'A''B' AND UmsatzTyp = 2" for an enum value of 2. A null VPID yields VPID = ''.
      stringBuilder.Append("VPID = '").Append(VPID?.Replace("'", "''")).Append("' AND UmsatzTyp = ").Append((int) UmsatzTyp);
      return new ProvisionDataViewSingleVp(this.ProvisionRecordDataTable, stringBuilder.ToString(), "Id_Provisionssatz", DataViewRowState.CurrentRows);
    }

    public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(
      string VPID,
      enumProvisionTyp ProvisionTyp,
      enumProvisionUmsatzTyp UmsatzTyp)
    {
      StringBuilder stringBuilder = new StringBuilder();
      // Same filter as above, narrowed further by the numeric provision type.
      stringBuilder.Append("VPID = '").Append(VPID?.Replace("'", "''")).Append("' AND ProvisionTyp = ").Append((int) ProvisionTyp).Append(" AND UmsatzTyp = ").Append((int) UmsatzTyp);
      return new ProvisionDataViewSingleVp(this.ProvisionRecordDataTable, stringBuilder.ToString(), "Id_Provisionssatz", DataViewRowState.CurrentRows);
    }

    public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(
      DataTable SrcTable,
      string VPID,
      enumProvisionTyp ProvisionTyp,
      enumProvisionUmsatzTyp UmsatzTyp)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("VPID = '").Append(VPID?.Replace("'", "''")).Append("' AND ProvisionTyp = ").Append((int) ProvisionTyp).Append(" AND UmsatzTyp = ").Append((int) UmsatzTyp);
      // Applies the same filter to a caller-supplied table, which must have VPID, ProvisionTyp,
      // UmsatzTyp and Id_Provisionssatz columns.
      return new ProvisionDataViewSingleVp(SrcTable, stringBuilder.ToString(), "Id_Provisionssatz", DataViewRowState.CurrentRows);
    }

    public DataRow[] selectProvisonRecord(
      long AsId,
      string VPID,
      enumProvisionTyp ProvisionTyp,
      enumProvisionUmsatzTyp UmsatzTyp)
    {
      // Starts from assigned rows with the given Id_Provisionssatz and collects their parent
      // records. A parent reached through several assigned rows is added once per row, so the
      // result can contain duplicates.
      List<DataRow> dataRowList = new List<DataRow>();
      DataView dataView = new DataView(this.ProvisionRecordAsDataTable, "Id_Provisionssatz=" + AsId.ToString(), "", DataViewRowState.CurrentRows);
      this.ProvisionRecordDataTable.Clone();
      foreach (object obj in dataView)
      {
        foreach (DataRow parentRow in ((DataRowView) obj).Row.GetParentRows("ProvisionRecordAbgeleitet Von"))
        {
          // These direct casts throw if a column holds DBNull. The match uses the Id_ columns, not
          // the ProvisionTyp and UmsatzTyp names used by the filters above.
          if ((int) parentRow["Id_ProvisionTyp"] == (int) ProvisionTyp && (int) parentRow["Id_UmsatzTyp"] == (int) UmsatzTyp && (string) parentRow["VPID"] == VPID)
            dataRowList.Add(parentRow);
        }
      }
      return dataRowList.ToArray();
    }

    public DataRow[] selectProvisonRecord(
      long AsId,
      string VPID,
      enumProvisionTyp ProvisionTyp,
      enumProvisionUmsatzTyp UmsatzTyp,
      DateSpan ProvisionZeitraum)
    {
      List<DataRow> dataRowList = new List<DataRow>();
      DataView dataView = new DataView(this.ProvisionRecordAsDataTable, "Id_Provisionssatz=" + AsId.ToString(), "", DataViewRowState.CurrentRows);
      this.ProvisionRecordDataTable.Clone();
      foreach (object obj in dataView)
      {
        foreach (DataRow parentRow in ((DataRowView) obj).Row.GetParentRows("ProvisionRecordAbgeleitet Von"))
        {
          // Also requires both provision dates to equal the span's Start and End exactly.
          if ((int) parentRow["Id_ProvisionTyp"] == (int) ProvisionTyp && (int) parentRow["Id_UmsatzTyp"] == (int) UmsatzTyp && (string) parentRow["VPID"] == VPID && (DateTime) parentRow["DatumVonProvision"] == ProvisionZeitraum.Start && (DateTime) parentRow["DatumBisProvision"] == ProvisionZeitraum.End)
            dataRowList.Add(parentRow);
        }
      }
      return dataRowList.ToArray();
    }

    /// <summary>
    /// Returns the first parent record whose provision period lies within the given span and whose
    /// VPID and types match, or null if none does.
    /// </summary>
    public DataRow FindProvisionDataRow(
      long IdAs,
      string VPID,
      DateSpan ProvisionsZeitraum,
      enumProvisionTyp ProvisionTyp,
      enumProvisionUmsatzTyp ProvisionUmsatzTyp)
    {
      DataRow dataRow1 = (DataRow) null;
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("Id_Provisionssatz=").Append(IdAs);
      foreach (DataRow dataRow2 in this.ProvisionRecordAsDataTable.Select(stringBuilder.ToString()))
      {
        DataRow parentRow = dataRow2.GetParentRow("ProvisionRecordAbgeleitet Von");
        if ((string) parentRow["VPID"] == VPID && (DateTime) parentRow["DatumVonProvision"] >= ProvisionsZeitraum.Start && (DateTime) parentRow["DatumBisProvision"] <= ProvisionsZeitraum.End && (int) parentRow["Id_ProvisionTyp"] == (int) ProvisionTyp && (int) parentRow["Id_UmsatzTyp"] == (int) ProvisionUmsatzTyp)
        {
          dataRow1 = parentRow;
          break;
        }
      }
      return dataRow1;
    }

    /// <summary>
    /// Builds a view of the assigned rows belonging to one record row, through AsRelation.
    /// </summary>
    public DataView getAsChildView(DataRowView ProvisionRecord)
    {
      return ProvisionRecord.CreateChildView(this.AsRelation);
    }

    /// <summary>
    /// Returns the same child rows as an array, looked up by the relation name.
    /// </summary>
    public DataRow[] GetAsRowsOfProvisionDataRow(DataRow ProvisionRecord)
    {
      return ProvisionRecord.GetChildRows("ProvisionRecordAbgeleitet Von");
    }
  }

  public class ProvisionDataViewFindProvision : iProvisionRecordDataView
  {
    public ProvisionDataViewFindProvision()
    {
    }

    public ProvisionDataViewFindProvision(DataTable table)
      : base(table)
    {
    }

    public ProvisionDataViewFindProvision(
      DataTable table,
      string RowFilter,
      string Sort,
      DataViewRowState RowState)
      : base(table, RowFilter, Sort, RowState)
    {
    }
  }

  /// <summary>
  /// View type returned by the getProvisionDataViewSingleVp overloads.
  /// </summary>
  public class ProvisionDataViewSingleVp : iProvisionRecordDataView
  {
    public ProvisionDataViewSingleVp()
    {
    }

    public ProvisionDataViewSingleVp(DataTable table)
      : base(table)
    {
    }

    public ProvisionDataViewSingleVp(
      DataTable table,
      string RowFilter,
      string Sort,
      DataViewRowState RowState)
      : base(table, RowFilter, Sort, RowState)
    {
    }
  }
}
