/*
 * Loads, filters, sums and updates provision records. ProvisionRercordDataHandler passes database
 * reads, validation, deletion and counts to a ProvisionRecordDbHandler. It accepts changes after
 * each fill, so loaded rows start out unchanged. The in-memory helpers work on tblProvisionRecord
 * and its child table tblProvisionRecordAs, linked by the relation
 * FK_tblProvisionRecord_tblProvisionRecordAs. Lookups by AsId start at child rows, climb to their
 * parent records, and then test VPID, ProvisionTyp, UmsatzTyp and the period. View builders wrap
 * the record table in filtered, sorted DataViews, and CumulateProvisionRecords totals amounts per
 * ProvisionTyp.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.ProvisionTyp;
using lanneno.SQL;
using lanneno.Data;
using lanneno.Data.ProvisionRecord;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.ProvisionRecord
{
    public class ProvisionRercordDataHandler : lanneno.Data.Components.IDataSetHandler<ProvisionRecordDs>
    {

        /// <summary>
        /// Single db handler created in the constructor. Every database call made by this class
        /// goes through it.
        /// </summary>
        private readonly ProvisionRecordDbHandler adap;

        public ProvisionRercordDataHandler()
        {
            adap = new ProvisionRecordDbHandler();
        }

        /// <summary>
        /// Sums ProvisionsbetragZeitraum per ProvisionTyp over every row in the table, except
        /// deleted rows. An empty table yields an empty dictionary, not one with zero entries.
        /// </summary>
        public provisionCumuDictionary CumulateProvisionRecords(ProvisionRecordDs.tblProvisionRecordDataTable dTable)
        {
            provisionCumuDictionary cumuDict = new provisionCumuDictionary();

            // Example: rows StromBP 10, GasBP 5 and StromBP 2.5 yield StromBP 12.5 and GasBP 5.
            foreach (ProvisionRecordDs.tblProvisionRecordRow r in dTable.Rows)
            {
                // Reading the current values of a deleted row throws in ADO.NET, so such rows must
                // be skipped before any field is touched.
                if (r.RowState == DataRowState.Deleted)
                    continue;
                enumProvisionTyp ProvisionTyp = (enumProvisionTyp)r.ProvisionTyp;

                decimal ProvisionCumuBetragExp;//hier wird die bereits vorhandene kumulierte Provision vom festgelegten Typ gehalten
                // When the key is missing, the out value is 0, so the entry starts at 0 before
                // this row's amount is added.
                if (!cumuDict.TryGetValue(ProvisionTyp, out ProvisionCumuBetragExp))
                {
                    cumuDict.Add(ProvisionTyp, ProvisionCumuBetragExp);
                }
                ProvisionCumuBetragExp += r.ProvisionsbetragZeitraum;
                // decimal is a value type, so the += above changes only the local copy. The sum
                // must be written back to the dictionary.
                cumuDict[ProvisionTyp] = ProvisionCumuBetragExp;
            }
            return cumuDict;
        }


        /// <summary>
        /// The Fill methods accept changes on the whole dataset after loading. Rows just read then
        /// count as Unchanged, and so do any edits still pending in dSet.
        /// </summary>
        public void FillByIdFirma(ProvisionRecordDs dSet, long IdFirma)
        {
            this.adap.FillByIdFirma(dSet, IdFirma);
            dSet.AcceptChanges();
        }
        public void FillByVpIdTarget(ProvisionRecordDs dSet, string VpIdTarget)
        {
            this.adap.FillByVpIdTarget(dSet, VpIdTarget);
            dSet.AcceptChanges();
        }
        public void FillByVpIdTargetForDocuments(ProvisionRecordDs dSet, string VpIdTarget)
        {
            this.adap.FillByVpIdTargetForDocuments(dSet, VpIdTarget);
            dSet.AcceptChanges();
        }

        /// <summary>
        /// The Get variants wrap the matching Fill in a new dataset. AcceptChanges has already run
        /// inside Fill.
        /// </summary>
        public ProvisionRecordDs GetByIdFirma(long IdFirma)
        {
            ProvisionRecordDs ds = new ProvisionRecordDs();
            this.FillByIdFirma(ds, IdFirma);
            return ds;
        }
        public ProvisionRecordDs GetByVpIdTarget(string VpIdTarget)
        {
            ProvisionRecordDs ds = new ProvisionRecordDs();
            this.FillByVpIdTarget(ds, VpIdTarget);
            return ds;
        }
        public ProvisionRecordDs GetByVpIdTargetForDocuments(string VpIdTarget)
        {
            ProvisionRecordDs ds = new ProvisionRecordDs();
            this.FillByVpIdTargetForDocuments(ds, VpIdTarget);
            return ds;
        }

        public DateTime getLastProvisionDay(long IdVp, enumProvisionTyp enumProvisionTyp)
        {
            return this.adap.GetLastProvisionDay(IdVp, enumProvisionTyp);
        }
        public void FillDataSet(ProvisionRecordDs dSet)
        {
            this.adap.FillDataSet(dSet);
        }
        public void FillTable(ProvisionRecordDs dSet, DataTable dTable)
        {
            this.adap.FillTable(dSet, dTable);
        }
        public ProvisionRecordDs LoadDataSet()
        {
            return this.adap.LoadDataSet();
        }
        public void MergeTable(ProvisionRecordDs dSet, DataTable dTable)
        {
            this.adap.MergeTable(dSet, dTable);
        }
        public SaveResult SaveDataSet(ProvisionRecordDs dSet)
        {
            return this.adap.SaveDataSet(dSet);
        }

        /// <summary>
        /// Example: VPID "A1" and UmsatzTyp value 2 give the filter VPID='A1' AND UmsatzTyp=2. The
        /// view sorts by AsId and then ValidDate, both newest first. CurrentRows hides deleted rows
        /// and shows added and modified rows with their current values.
        /// </summary>
        public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(ProvisionRecordDs dSet, string VPID, enumProvisionUmsatzTyp UmsatzTyp)
        {
            StringBuilder FilterBuild = new StringBuilder();
            FilterBuild
                .Append("VPID='")
                .Append(VPID)
                .Append("' AND UmsatzTyp=")
                .Append((int)UmsatzTyp);
            return new ProvisionDataViewSingleVp(dSet.tblProvisionRecord, FilterBuild.ToString(), "AsId DESC, ValidDate DESC", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Same as above, with an extra ProvisionTyp test written with the number first, e.g.
        /// 3=ProvisionTyp. This compares the same way as ProvisionTyp=3.
        /// </summary>
        public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(ProvisionRecordDs dSet, string VPID, lanneno.Data.ProvisionTyp.enumProvisionTyp ProvisionTyp, enumProvisionUmsatzTyp UmsatzTyp)
        {
            StringBuilder FilterBuild = new StringBuilder();

            FilterBuild
                .Append("VPID='")
                .Append(VPID)
                .Append("' AND ")
                .Append((int)ProvisionTyp)
                .Append("=ProvisionTyp AND UmsatzTyp=")
                .Append((int)UmsatzTyp);
            return new ProvisionDataViewSingleVp(dSet.tblProvisionRecord, FilterBuild.ToString(), "AsId DESC, ValidDate DESC", DataViewRowState.CurrentRows);
        }
        /// <summary>
        /// Works on any DataTable, which must have VPID, ProvisionTyp, UmsatzTyp, AsId and
        /// ValidDate columns for the filter and sort to evaluate.
        /// </summary>
        public ProvisionDataViewSingleVp getProvisionDataViewSingleVp(System.Data.DataTable SrcTable, string VPID, lanneno.Data.ProvisionTyp.enumProvisionTyp ProvisionTyp, enumProvisionUmsatzTyp UmsatzTyp)
        {
            StringBuilder FilterBuild = new StringBuilder();
            FilterBuild
                .Append("VPID='")
                .Append(VPID)
                .Append("' AND ")
                .Append((int)ProvisionTyp)
                .Append("=ProvisionTyp AND UmsatzTyp=")
                .Append((int)UmsatzTyp);
            return new ProvisionDataViewSingleVp(SrcTable, FilterBuild.ToString(), "AsId DESC, ValidDate DESC", DataViewRowState.CurrentRows);
        }

        /// <summary>
        /// Starts from the child rows whose AsId matches, then walks up the relation to their
        /// parent records and keeps those that match VPID, ProvisionTyp and UmsatzTyp. A parent
        /// reached through two matching child rows is added twice.
        /// </summary>
        public DataRow[] selectProvisonRecord(ProvisionRecordDs dSet, long AsId, string VPID, lanneno.Data.ProvisionTyp.enumProvisionTyp ProvisionTyp, enumProvisionUmsatzTyp UmsatzTyp)
        {
            List<DataRow> FoundRecords = new List<DataRow>();
            // The DataView filters only on AsId, with no sort. CurrentRows leaves out deleted
            // child rows.
            foreach (DataRowView AssView in new DataView(dSet.tblProvisionRecordAs, "AsId=" + AsId.ToString(), "", DataViewRowState.CurrentRows))
            {
                foreach (DataRow ProvisionRecorsDataRow in AssView.Row.GetParentRows("FK_tblProvisionRecord_tblProvisionRecordAs"))
                {
                    // Direct casts require the columns to hold int and string values. A DBNull
                    // value in any of them throws.
                    if ((int)ProvisionRecorsDataRow["ProvisionTyp"] == (int)ProvisionTyp
                        && (int)ProvisionRecorsDataRow["UmsatzTyp"] == (int)UmsatzTyp
                        && (string)ProvisionRecorsDataRow["VPID"] == VPID)
                    {
                        FoundRecords.Add(ProvisionRecorsDataRow);
                    }
                }
            }
            return FoundRecords.ToArray();
        }
        /// <summary>
        /// Same as the overload above, but it also requires ProvisionDateFrom and ProvisionDateTo
        /// to equal the span's Start and End exactly. Records that merely lie inside the span are
        /// excluded.
        /// </summary>
        public DataRow[] selectProvisonRecord(ProvisionRecordDs dSet, long AsId, string VPID, lanneno.Data.ProvisionTyp.enumProvisionTyp ProvisionTyp, enumProvisionUmsatzTyp UmsatzTyp, DateSpan ProvisionZeitraum)
        {
            List<DataRow> FoundRecords = new List<DataRow>();
            foreach (DataRowView AssView in new DataView(dSet.tblProvisionRecordAs, "AsId=" + AsId.ToString(), "", DataViewRowState.CurrentRows))
            {
                foreach (DataRow ProvisionRecordsDataRow in AssView.Row.GetParentRows("FK_tblProvisionRecord_tblProvisionRecordAs"))
                {
                    if (((int)ProvisionRecordsDataRow["ProvisionTyp"] == (int)ProvisionTyp
                        && (int)ProvisionRecordsDataRow["UmsatzTyp"] == (int)UmsatzTyp
                        && (string)ProvisionRecordsDataRow["VPID"] == VPID)
                        &&
                        ((DateTime)ProvisionRecordsDataRow["ProvisionDateFrom"] == ProvisionZeitraum.Start
                        && (DateTime)ProvisionRecordsDataRow["ProvisionDateTo"] == ProvisionZeitraum.End))
                    {
                        FoundRecords.Add(ProvisionRecordsDataRow);
                    }
                }
            }
            return FoundRecords.ToArray();
        }
        /// <summary>
        /// Returns the first parent record whose VPID, ProvisionTyp and UmsatzTyp match and whose
        /// period lies inside ProvisionsZeitraum, meaning From is not before Start and To is not
        /// after End. Returns null when no record matches.
        /// </summary>
        public DataRow FindProvisionDataRow(ProvisionRecordDs dSet, long IdAs, string VPID, DateSpan ProvisionsZeitraum, enumProvisionTyp ProvisionTyp, enumProvisionUmsatzTyp ProvisionUmsatzTyp)
        {
            DataRow FoundDataRow = null;
            StringBuilder sbFilterAsRows = new StringBuilder();
            sbFilterAsRows.Append("AsId=").Append(IdAs);
            // Select returns current rows only, in table order. Which match counts as first
            // therefore depends on that order.
            DataRow[] AsDataRows = dSet.tblProvisionRecordAs.Select(sbFilterAsRows.ToString());
            foreach (DataRow AsDataRow in AsDataRows)
            {
                //Zeigeiger auf den zugehörigen Datensatz in ProvisionRecords holen
                DataRow dRowProvision = AsDataRow.GetParentRow("FK_tblProvisionRecord_tblProvisionRecordAs");
                // nur die Provisionsdatensätze dieses VPIDs

                if ((string)dRowProvision["VPID"] == VPID)
                {
                    //nur den für die angegebene Zeitperiode:
                    if ((DateTime)dRowProvision["ProvisionDateFrom"] >= ProvisionsZeitraum.Start && (DateTime)dRowProvision["ProvisionDateTo"] <= ProvisionsZeitraum.End)
                    {
                        //nur den passenden Eintrag in der Provision-Tabelle
                        if ((int)dRowProvision["ProvisionTyp"] == (int)ProvisionTyp && (int)dRowProvision["UmsatzTyp"] == (int)ProvisionUmsatzTyp)
                        {
                            FoundDataRow = dRowProvision;
                            // Stops at the first hit, so any later matching records are ignored.
                            break;
                        }
                    }
                }


            }
            return FoundDataRow;
        }
        /// <summary>
        /// Returns the tblProvisionRecordAs rows that belong to a record. This is the reverse of
        /// the parent lookups above.
        /// </summary>
        public DataRow[] GetAsRowsOfProvisionDataRow(DataRow ProvisionRecord)
        {
            return ProvisionRecord.GetChildRows("FK_tblProvisionRecord_tblProvisionRecordAs");
        }

        /// <summary>
        /// Passes the ids to the db handler's UpdateValidation. This class adds no checks, so an
        /// empty array is passed on unchanged.
        /// </summary>
        public void ValidateRecords(long[] RecordIds)
        {
            this.adap.UpdateValidation(RecordIds);
        }
        public void DeleteRecords(long[] RecordIds)
        {
            this.adap.DeleteRecords(RecordIds);
        }

        /// <summary>
        /// All filter arguments are passed through unchanged. The result is a plain DataTable, not
        /// part of a ProvisionRecordDs.
        /// </summary>
        public DataTable getValidateRecords(long MaxCount, string VpID, string AsID, string IdFirma, int IdProduct, int IdProvisionTyp, int IdUmsatzTyp, string MitgliedsNr)
        {
            return this.adap.GetValidateRecords(MaxCount, VpID, AsID, IdFirma, IdProduct, IdProvisionTyp, IdUmsatzTyp, MitgliedsNr);
        }
        public long getValidateRecordsCount(bool Validated)
        {
            return this.adap.GetValidateRecordsCount(Validated);
        }

        /// <summary>
        /// Returns the VPIDs list exactly as the db handler returns it, with no filtering here.
        /// </summary>
        public List<string> getVpIdsForDocuments()
        {
            return this.adap.GetVpIdsForDocumentsList();
        }

        public long getVpIdsForDocumentsCount()
        {
            return this.adap.GetVpIdsForDocumentsCount();
        }



    }

}
