/*
 * Loads, counts and changes provision records in the database tables tblProvisionRecord and
 * tblProvisionRecordAs by building SQL text and handing it to SqlAccessor. The Fill methods first
 * merge the matching records into the typed dataset and then, using the same filter as a subquery,
 * merge the tblProvisionRecordAs rows whose Kopfdaten_Id equals the BriefKopfdaten_Id of one of
 * those records. Several public methods pass straight on to FillByProvisionToId,
 * GetLastBriefDatum, DeleteProvisionRecords or the private FillByCondition. Bulk operations on id
 * arrays go to the database in packs of 512 ids. Text values are quoted after EscapeSql, while
 * numeric values are appended as plain digits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using lanneno.SQL.SQLHelpers;
using lanneno.SQL;
using lanneno.Data.Components.DbHandler;

namespace lanneno
{
    internal class ProvisionRecordDbHandler : DbHandlerBase<Data.ProvisionRecord.ProvisionRecordDs>
    {
        /// <summary>
        /// Both queries use the same filter, so the second query loads only the
        /// tblProvisionRecordAs rows that belong to the records loaded by the first. Merge adds to
        /// what ds already holds and does not clear either table first.
        /// </summary>
        public void FillByProvisionToId(Data.ProvisionRecord.ProvisionRecordDs ds, long Firma_Id)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * ");
            sb.Append("FROM tblProvisionRecord ");
            sb.Append("WHERE tblProvisionRecord.ProvisionTo_Id = ");
            // Firma_Id is a long, so it is appended as digits without quotes, e.g. 42 gives
            // "ProvisionTo_Id = 42 AND tblProvisionRecord.State = 1".
            sb.Append(Firma_Id);
            sb.Append(" AND tblProvisionRecord.State = 1 ");
            string s = sb.ToString();

            ds.tblProvisionRecord.Merge(SqlAccessor.GetDataTable(s));

            StringBuilder sb2 = new StringBuilder();
            sb2.Append("SELECT * FROM tblProvisionRecordAs ");
            sb2.Append("WHERE Kopfdaten_Id IN ");
            sb2.Append("(SELECT tblProvisionRecord.BriefKopfdaten_Id ");
            sb2.Append(" FROM tblProvisionRecord ");
            sb2.Append(" WHERE tblProvisionRecord.ProvisionTo_Id = ");
            sb2.Append(Firma_Id);
            sb2.Append(" AND tblProvisionRecord.State = 1) ");
            string s2 = sb2.ToString();

            // This call must use the same filter text as the first query, or the loaded
            // tblProvisionRecordAs rows would no longer match the loaded records.
            ds.tblProvisionRecordAs.Merge(SqlAccessor.GetDataTable(s2));
        }

        public void FillByFaxNr(Data.ProvisionRecord.ProvisionRecordDs ds, string faxNr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * ");
            sb.Append("FROM tblProvisionRecord ");
            sb.Append("WHERE tblProvisionRecord.ProvisionToFaxKontakt_Fax = '");
            // A quote in the number is doubled by EscapeSql, e.g. 12'34 becomes 12''34. A null
            // faxNr appends nothing, which gives the comparison Fax = ''.
            sb.Append(EscapeSql(faxNr));
            sb.Append("' AND tblProvisionRecord.State = 1 ");
            string s = sb.ToString();

            ds.tblProvisionRecord.Merge(SqlAccessor.GetDataTable(s));

            StringBuilder sb2 = new StringBuilder();
            sb2.Append("SELECT * FROM tblProvisionRecordAs ");
            sb2.Append("WHERE Kopfdaten_Id IN ");
            sb2.Append("(SELECT tblProvisionRecord.BriefKopfdaten_Id ");
            sb2.Append(" FROM tblProvisionRecord ");
            sb2.Append(" WHERE tblProvisionRecord.ProvisionToFaxKontakt_Fax = '");
            sb2.Append(EscapeSql(faxNr));
            sb2.Append("' AND tblProvisionRecord.State = 1) ");
            string s2 = sb2.ToString();

            ds.tblProvisionRecordAs.Merge(SqlAccessor.GetDataTable(s2));
        }

        /// <summary>
        /// Works like FillByFaxNr but matches on the e-mail contact column. The quoting of emailNr
        /// is the same in both queries.
        /// </summary>
        public void FillByEmail(Data.ProvisionRecord.ProvisionRecordDs ds, string emailNr)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT * ");
            sb.Append("FROM tblProvisionRecord ");
            sb.Append("WHERE tblProvisionRecord.ProvisionToEMailKontakt_Email = '");
            sb.Append(EscapeSql(emailNr));
            sb.Append("' AND tblProvisionRecord.State = 1 ");
            string s = sb.ToString();

            ds.tblProvisionRecord.Merge(SqlAccessor.GetDataTable(s));

            StringBuilder sb2 = new StringBuilder();
            sb2.Append("SELECT * FROM tblProvisionRecordAs ");
            sb2.Append("WHERE Kopfdaten_Id IN ");
            sb2.Append("(SELECT tblProvisionRecord.BriefKopfdaten_Id ");
            sb2.Append(" FROM tblProvisionRecord ");
            sb2.Append(" WHERE tblProvisionRecord.ProvisionToEMailKontakt_Email = '");
            sb2.Append(EscapeSql(emailNr));
            sb2.Append("' AND tblProvisionRecord.State = 1) ");
            string s2 = sb2.ToString();

            ds.tblProvisionRecordAs.Merge(SqlAccessor.GetDataTable(s2));
        }

        /// <summary>
        /// liefert das Datum des letzten Briefs eines bestimmten Provisionstyps an diesen Provisionsempfänger
        /// </summary>
        public DateTime GetLastBriefDatum(long Firma_Id, Data.ProvisionTyp.enumProvisionTyp pvTyp)
        {
            // When no row comes back, DateTime.MinValue is returned. Unlike the Fill methods, this
            // query has no State filter, so records in every state count toward the maximum.
            DateTime retVal = new DateTime();
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT Max(BriefDatum) ");
            sb.Append("FROM tblProvisionRecord ");
            sb.Append("WHERE ProvisionTyp_Id = ");
            sb.Append((int)pvTyp);
            sb.Append(" AND ProvisionTo_Id = ");
            sb.Append(Firma_Id);
            DataTable tbl = SqlAccessor.GetDataTable(sb.ToString());
            // An aggregate without GROUP BY returns one row even when no record matches, and then
            // its value is NULL. That NULL is handed to clsConvertor.ADODateTime unchanged.
            if (tbl != null && tbl.Rows.Count == 1)
                retVal = clsConvertor.ADODateTime(tbl.Rows[0][0]);
            return retVal;
        }

        /// <summary>
        /// Sends one "execute spDeleteProvisionRecord id" line per id, in batches of 512 lines per
        /// call. For example, 1100 ids give calls with 512, 512 and 76 statements. An empty array
        /// sends nothing.
        /// </summary>
        public void DeleteProvisionRecords(long[] Ids)
        {
            string sqlBase = "execute spDeleteProvisionRecord {0} ";
            StringBuilder sb = new StringBuilder();
            int pack = 0;
            foreach (long id in Ids)
            {
                pack++;
                sb.Append(string.Format(sqlBase, id)).Append(Environment.NewLine);
                if (pack >= 512)
                {
                    // GetDataTable is only used here to run the batch; its result is ignored.
                    SqlAccessor.GetDataTable(sb.ToString());
                    pack = 0;
                    sb.Clear();
                }
            }
            // Sends the remainder that did not fill a full pack of 512.
            if (sb.Length > 0) SqlAccessor.GetDataTable(sb.ToString());
        }

        /// <summary>
        /// Same batching as DeleteProvisionRecords, but each id goes to
        /// spMarkProvisionRecordInvalid.
        /// </summary>
        public void MarkProvisionRecordsInvalid(long[] Ids)
        {
            string sqlBase = "execute spMarkProvisionRecordInvalid {0} ";
            StringBuilder sb = new StringBuilder();
            int pack = 0;
            foreach (long id in Ids)
            {
                pack++;
                sb.Append(string.Format(sqlBase, id)).Append(Environment.NewLine);
                if (pack >= 512)
                {
                    SqlAccessor.GetDataTable(sb.ToString());
                    pack = 0;
                    sb.Clear();
                }
            }
            if (sb.Length > 0) SqlAccessor.GetDataTable(sb.ToString());
        }

        /// <summary>
        /// Text filters count as unset when they are null or only whitespace, number filters when
        /// they are 0. Set text is quoted through EscapeSql but not trimmed.
        /// </summary>
        public DataTable GetProvisionForOpen(long provisioningId, string provisionBriefTypText, string provisionBriefLieferTypText, string provisionBriefrechnungsartText,
            int provisionErgebnisTyp, int provisionBriefAuftraggeberTypId, int provisionBriefMediaTypId, string provisionBriefAppId)
        {
            string SQLBase = "execute spGetProvisionForOpen {0} ";
            string APP_IN = "'pvApp'";

            // The arguments are positional. Each optional filter below is appended when it is set,
            // otherwise DEFAULT holds its place, so every filter keeps its position, with 'pvApp'
            // always first after the id and always last.
            string sql = string.Format(SQLBase, provisioningId) + " , " + APP_IN;

            // With id 7, only provisionErgebnisTyp = 3 set and all other filters unset, the final
            // text is "execute spGetProvisionForOpen 7  , 'pvApp' , DEFAULT , DEFAULT , DEFAULT ,
            // 3 , DEFAULT , DEFAULT , DEFAULT , 'pvApp' ". That makes ten arguments in total.
            string whereExtPvSql = "";

            if (!string.IsNullOrWhiteSpace(provisionBriefTypText))
            {
                whereExtPvSql += " , '" + EscapeSql(provisionBriefTypText) + "'";
            }
            else whereExtPvSql += " , DEFAULT";
            if (!string.IsNullOrWhiteSpace(provisionBriefLieferTypText))
            {
                whereExtPvSql += " , '" + EscapeSql(provisionBriefLieferTypText) + "'";
            }
            else whereExtPvSql += " , DEFAULT";
            if (!string.IsNullOrWhiteSpace(provisionBriefrechnungsartText))
            {
                whereExtPvSql += " , '" + EscapeSql(provisionBriefrechnungsartText) + "'";
            }
            else whereExtPvSql += " , DEFAULT";
            if (provisionErgebnisTyp != 0)
            {
                whereExtPvSql += " , " + provisionErgebnisTyp;
            }
            else whereExtPvSql += " , DEFAULT";
            if (provisionBriefAuftraggeberTypId != 0)
            {
                whereExtPvSql += " , " + provisionBriefAuftraggeberTypId;
            }
            else whereExtPvSql += " , DEFAULT";
            if (provisionBriefMediaTypId != 0)
            {
                whereExtPvSql += " , " + provisionBriefMediaTypId;
            }
            else whereExtPvSql += " , DEFAULT";
            if (!string.IsNullOrWhiteSpace(provisionBriefAppId))
            {
                whereExtPvSql += " , '" + EscapeSql(provisionBriefAppId) + "'";
            }
            else whereExtPvSql += " , DEFAULT";

            sql = sql + whereExtPvSql + " , 'pvApp' ";

            return SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// onlyExpired is passed to the scalar function as 1 or 0. The function is addressed with a
        /// database-qualified name, LieferAngebot.dbo.
        /// </summary>
        public long GetProvisionOpenCount(bool onlyExpired)
        {
            int intVal = onlyExpired ? 1 : 0;
            string sql = "select LieferAngebot.dbo.fnGetProvisionOpenCount(" + intVal + ") as AnzKunden";
            // Reads row 0 directly, so a returned table without rows throws here instead of giving
            // 0.
            return clsConvertor.ADOLong(SqlAccessor.GetDataTable(sql).Rows[0][0]);
        }

        /// <summary>
        /// Lists the ProductId values of viVirtualProductList4Provision that have no matching
        /// tblProvisionZuordnung row with an eInsteinProductName set. An assignment can match
        /// either through an Xref_ProvisionZuordnungItem row or through its
        /// ProvisionDrittFaehigVirtualProductId.
        /// </summary>
        public List<string> GetUnassignedVirtualProductIds()
        {
            List<string> results = new List<string>();
            StringBuilder sb = new StringBuilder();

            sb.Append("SELECT v.ProductId ");
            sb.Append("FROM dbo.viVirtualProductList4Provision v ");
            sb.Append("LEFT OUTER JOIN dbo.Xref_ProvisionZuordnungItem xpzi ");
            sb.Append("ON xpzi.VirtualProductId = v.ProductId ");
            sb.Append("LEFT OUTER JOIN dbo.tblProvisionZuordnung pz ");
            sb.Append("ON pz.Id = xpzi.ProvisionZuordnungId ");
            sb.Append("OR pz.ProvisionDrittFaehigVirtualProductId = v.ProductId ");
            // Because of the outer joins, this keeps products with no matched assignment at all,
            // and also products whose matched assignment has a NULL eInsteinProductName.
            sb.Append("WHERE pz.eInsteinProductName IS NULL ");

            System.Data.DataTable t = SqlAccessor.GetDataTable(sb.ToString());
            // A null table or an empty result both give an empty list, never null.
            if (t != null && t.Rows.Count > 0)
            {
                foreach (DataRow row in t.Rows)
                {
                    string val = clsConvertor.ADOString(row[0]);
                    results.Add(val);
                }
            }

            return results;
        }

        /// <summary>
        /// Counts the joined rows of tblProvisionZuordnung in which an assignment has neither a
        /// direct virtual product nor any xref item, or has both. An assignment with a direct
        /// product and three xref items counts 3, because COUNT counts joined rows.
        /// </summary>
        public long GetInvalidZuordnungCount()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT ISNULL(COUNT(1), 0) AS Cnt ");
            sb.Append("FROM dbo.tblProvisionZuordnung pz ");
            sb.Append("LEFT JOIN dbo.Xref_ProvisionZuordnungItem xpzi ");
            sb.Append("ON xpzi.ProvisionZuordnungId = pz.Id ");
            sb.Append("WHERE ((pz.ProvisionDrittFaehigVirtualProductId IS NULL AND xpzi.VirtualProductId IS NULL) ");
            sb.Append("OR (pz.ProvisionDrittFaehigVirtualProductId IS NOT NULL AND xpzi.VirtualProductId IS NOT NULL))");

            DataTable tbl = SqlAccessor.GetDataTable(sb.ToString());

            // When the table is not null, row 0 is read without checking the row count. A COUNT
            // query still returns exactly one row.
            if (tbl != null)
                return clsConvertor.ADOLong(tbl.Rows[0][0]);
            return 0;
        }

        #region Provision records by target, validation and documents
        // The records that go into documents: active and validated.
        private const string DocumentCondition = "tblProvisionRecord.State = 1 AND tblProvisionRecord.Validated = 1";

        /// <summary>
        /// The records of a provision recipient, as FillByProvisionToId.
        /// </summary>
        public void FillByIdFirma(Data.ProvisionRecord.ProvisionRecordDs ds, long IdFirma)
        {
            FillByProvisionToId(ds, IdFirma);
        }

        /// <summary>
        /// The active records of a target sales partner (VPID) with their letter rows.
        /// </summary>
        public void FillByVpIdTarget(Data.ProvisionRecord.ProvisionRecordDs ds, string VpIdTarget)
        {
            // A null VpIdTarget becomes "", so the filter is VPID = '' rather than an IS NULL
            // test.
            FillByCondition(ds, "tblProvisionRecord.VPID = '" + EscapeSql(VpIdTarget ?? "") + "' AND tblProvisionRecord.State = 1");
        }

        /// <summary>
        /// The records of a target sales partner (VPID) that go into documents, with their letter
        /// rows.
        /// </summary>
        public void FillByVpIdTargetForDocuments(Data.ProvisionRecord.ProvisionRecordDs ds, string VpIdTarget)
        {
            // The same as FillByVpIdTarget, but it also requires Validated = 1 through
            // DocumentCondition.
            FillByCondition(ds, "tblProvisionRecord.VPID = '" + EscapeSql(VpIdTarget ?? "") + "' AND " + DocumentCondition);
        }

        /// <summary>
        /// The date of the last provision of a type to this recipient, as GetLastBriefDatum.
        /// </summary>
        public DateTime GetLastProvisionDay(long IdVp, Data.ProvisionTyp.enumProvisionTyp pvTyp)
        {
            return GetLastBriefDatum(IdVp, pvTyp);
        }

        /// <summary>
        /// Marks the records as validated, in batches of 512 ids.
        /// </summary>
        public void UpdateValidation(long[] Ids)
        {
            // Copies at most 512 ids per pass. For example, 1100 ids give the passes i = 0, 512
            // and 1024 with 512, 512 and 76 ids. An empty array runs no statement.
            for (int i = 0; i < Ids.Length; i += 512)
            {
                long[] pack = new long[Math.Min(512, Ids.Length - i)];
                Array.Copy(Ids, i, pack, 0, pack.Length);
                // The ids are longs joined as digits, e.g. "IN (5,6,9)". Unlike the delete
                // batches, this goes through SqlAccessor.Execute.
                SqlAccessor.Execute("UPDATE tblProvisionRecord SET Validated = 1 WHERE Id_Provisionssatz IN (" + string.Join(",", pack) + ")");
            }
        }

        /// <summary>
        /// Deletes the records, as DeleteProvisionRecords.
        /// </summary>
        public void DeleteRecords(long[] Ids)
        {
            DeleteProvisionRecords(Ids);
        }

        /// <summary>
        /// Up to MaxCount active records still to be validated; each filter applies only when set
        /// (text not blank, number not 0).
        /// </summary>
        public DataTable GetValidateRecords(long MaxCount, string VpID, string AsID, string IdFirma, int IdProduct, int IdProvisionTyp, int IdUmsatzTyp, string MitgliedsNr)
        {
            StringBuilder sb = new StringBuilder();
            // MaxCount is appended as digits after TOP. Together with the ORDER BY below, this
            // returns the lowest not-yet-validated ids first. Once UpdateValidation has marked
            // them, the next call moves on to the following ids.
            sb.Append("SELECT TOP ").Append(MaxCount).Append(" tblProvisionRecord.* ");
            sb.Append("FROM tblProvisionRecord ");
            sb.Append("WHERE tblProvisionRecord.State = 1 AND tblProvisionRecord.Validated = 0 ");
            if (!string.IsNullOrWhiteSpace(VpID))
            {
                sb.Append(" AND tblProvisionRecord.VPID = '").Append(EscapeSql(VpID.Trim())).Append("'");
            }
            if (!string.IsNullOrWhiteSpace(AsID))
            {
                // AsID is trimmed and passed through clsConvertor.ADOLong, so only the resulting
                // number reaches the SQL, not the raw text.
                sb.Append(" AND tblProvisionRecord.Id_Provisionssatz IN (SELECT tblProvisionRecordAs.Id_Provisionssatz FROM tblProvisionRecordAs WHERE tblProvisionRecordAs.AsId = ")
                  .Append(clsConvertor.ADOLong(AsID.Trim())).Append(")");
            }
            if (!string.IsNullOrWhiteSpace(IdFirma))
            {
                // IdFirma arrives as text but is compared as a number after clsConvertor.ADOLong,
                // the same way as AsID.
                sb.Append(" AND tblProvisionRecord.ProvisionTo_Id = ").Append(clsConvertor.ADOLong(IdFirma.Trim()));
            }
            if (IdProduct != 0)
            {
                sb.Append(" AND tblProvisionRecord.IdProduct = ").Append(IdProduct);
            }
            if (IdProvisionTyp != 0)
            {
                sb.Append(" AND tblProvisionRecord.ProvisionTyp = ").Append(IdProvisionTyp);
            }
            if (IdUmsatzTyp != 0)
            {
                sb.Append(" AND tblProvisionRecord.UmsatzTyp = ").Append(IdUmsatzTyp);
            }
            if (!string.IsNullOrWhiteSpace(MitgliedsNr))
            {
                sb.Append(" AND tblProvisionRecord.MitgliedsNr = '").Append(EscapeSql(MitgliedsNr.Trim())).Append("'");
            }
            // Every filter is added with AND, so unset filters leave the base condition of State =
            // 1 and Validated = 0 unchanged.
            sb.Append(" ORDER BY tblProvisionRecord.Id_Provisionssatz");

            return SqlAccessor.GetDataTable(sb.ToString());
        }

        /// <summary>
        /// The number of active records that are (Validated true) or are not yet validated.
        /// </summary>
        public long GetValidateRecordsCount(bool Validated)
        {
            // Validated true counts the active validated records, and false counts the active
            // records that are still open.
            string sql = "SELECT COUNT(1) FROM tblProvisionRecord WHERE tblProvisionRecord.State = 1 AND tblProvisionRecord.Validated = " + (Validated ? 1 : 0);
            return clsConvertor.ADOLong(SqlAccessor.GetDataTable(sql).Rows[0][0]);
        }

        /// <summary>
        /// The sales partners (VPID) that have records for documents.
        /// </summary>
        public List<string> GetVpIdsForDocumentsList()
        {
            List<string> results = new List<string>();
            // DISTINCT with ORDER BY gives each VPID once, in sorted order. The result is used
            // without a null check on t.
            DataTable t = SqlAccessor.GetDataTable("SELECT DISTINCT tblProvisionRecord.VPID FROM tblProvisionRecord WHERE " + DocumentCondition + " ORDER BY tblProvisionRecord.VPID");
            foreach (DataRow row in t.Rows)
            {
                results.Add(clsConvertor.ADOString(row[0]));
            }
            return results;
        }

        public long GetVpIdsForDocumentsCount()
        {
            // COUNT(DISTINCT) skips NULL values, while the DISTINCT list above keeps a NULL VPID
            // as one entry. With a NULL VPID present, the count is one lower than the list length.
            string sql = "SELECT COUNT(DISTINCT tblProvisionRecord.VPID) FROM tblProvisionRecord WHERE " + DocumentCondition;
            return clsConvertor.ADOLong(SqlAccessor.GetDataTable(sql).Rows[0][0]);
        }

        /// <summary>
        /// Merges the records matching the condition and the letter rows of their letters, the
        /// same way as FillByProvisionToId.
        /// </summary>
        private void FillByCondition(Data.ProvisionRecord.ProvisionRecordDs ds, string condition)
        {
            // condition is inserted unchanged into both queries. It must therefore be a complete
            // boolean expression on tblProvisionRecord columns that also works inside the
            // subquery, which has its own FROM tblProvisionRecord.
            ds.tblProvisionRecord.Merge(SqlAccessor.GetDataTable("SELECT * FROM tblProvisionRecord WHERE " + condition));

            StringBuilder sb2 = new StringBuilder();
            sb2.Append("SELECT * FROM tblProvisionRecordAs ");
            sb2.Append("WHERE Kopfdaten_Id IN ");
            sb2.Append("(SELECT tblProvisionRecord.BriefKopfdaten_Id ");
            sb2.Append(" FROM tblProvisionRecord ");
            sb2.Append(" WHERE ").Append(condition).Append(") ");

            ds.tblProvisionRecordAs.Merge(SqlAccessor.GetDataTable(sb2.ToString()));
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside '...' in SQL text, e.g. a'b
        /// becomes a''b. A null value stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
