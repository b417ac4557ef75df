/*
 * Reads SMPaket rows for one IASID value from the database and exposes them through a typed
 * dataset handler. tblSMPaketDataHandler is the public entry point: its constructor creates one
 * internal tblSMPaketDbHandler, and every method passes straight through to it with no logic of
 * its own. The DbHandler builds SQL text and runs it through SqlAccessor. It then either reads a
 * single ID or merges the result into a new tblSMPaketDS. The generic fill, merge and save
 * operations come from DbHandlerBase.
 */
using System.Data;
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.SMPaket
{
    namespace lanneno.Data.tblSMPaket
    {
        /// <summary>
        /// The global:: prefix is needed because this class sits inside a nested namespace that
        /// itself begins with lanneno, so an unqualified lanneno would resolve to that inner
        /// namespace instead of the root one.
        /// </summary>
        public class tblSMPaketDataHandler : global::lanneno.Data.Components.IDataSetHandler<tblSMPaketDS>
        {
            private readonly SMPaket.tblSMPaketDbHandler _ds;

            public int GetIDPaket(long iASID)
            {
                return _ds.GetIdPaket(iASID);
            }

            public tblSMPaketDS LoadtblSMPaket(long idAS)
            {
                return _ds.Loadtblsmpaket(idAS);
            }

            public void FillDataSet(tblSMPaketDS dSet)
            {
                _ds.FillDataSet(dSet);
            }

            public void FillTable(tblSMPaketDS dSet, DataTable dTable)
            {
                _ds.FillTable(dSet, dTable);
            }

            public tblSMPaketDS LoadDataSet()
            {
                return _ds.LoadDataSet();
            }

            public void MergeTable(tblSMPaketDS dSet, DataTable dTable)
            {
                _ds.MergeTable(dSet, dTable);
            }

            public SaveResult SaveDataSet(tblSMPaketDS dSet)
            {
                return _ds.SaveDataSet(dSet);
            }

            public tblSMPaketDataHandler()
            {
                _ds = new SMPaket.tblSMPaketDbHandler();
            }
        }
    }

    namespace SMPaket
    {
        internal class tblSMPaketDbHandler : DbHandlerBase<tblSMPaketDS>
        {
            /// <summary>
            /// Returns the ID from the first row of non-deleted SMPaket records matching the IASID,
            /// or 0 when none match. If several rows match, the query has no ORDER BY, so the
            /// database decides which ID comes first.
            /// </summary>
            public int GetIdPaket(long iASID)
            {
                SqlAccessor.isInitialized(true);
                var retVal = 0;

                var sSQL = string.Format("SELECT SMPaket.ID from SMPaket WHERE SMPaket.Deleted = 0 AND SMPaket.IASID ={0}", iASID);

                var DT = SqlAccessor.GetDataTable(sSQL);

                if (DT.Rows.Count > 0)
                    retVal = clsConvertor.ADOInt(DT.Rows[0][0]);


                return retVal;
            }


            public tblSMPaketDS Loadtblsmpaket(long idAS)
            {
                SqlAccessor.isInitialized(true);
                var dSet = new tblSMPaketDS();

                var sSQL = string.Format(@"SELECT SMPaket.ID, SMPaket.TKPreis, SMPaket.TKAnzahl, SMPaket.TKFlex, SMPaket.TKNormSMAnzahl, SMPaket.NormAnzahl, SMPaket.NormPreis, SMPaket.NormFlex, SMPaket.GZPreis, SMPaket.GZAnzahl, SMPaket.GZFlex, SMPaket.GZNormSMAnzahl, SMPaket.LandNormAnzahl, SMPaket.LandNormPreis, SMPaket.LandNormFlex, 
SMPaket.LandTKPreis, SMPaket.LandTKAnzahl,SMPaket.LandTKFlex,SMPaket.LandTKNormSMAnzahl, SMPaket.LandGZPreis, SMPaket.LandGZAnzahl,SMPaket.LandGZFlex,SMPaket.LandGZNormSMAnzahl,
SMPaket.LieferscheinPreis, SMPaket.LieferscheinFixAnzahl, SMPaket.LieferscheinFix, SMPaket.LieferscheinBerechnungart, SMPaket.LieferscheinMindestMenge, SMPaket.FakturaPreis, SMPaket.FakturaFixAnzahl, SMPaket.FakturaFix, SMPaket.FakturaBerechnungart ,
SMPaket.FakturaMindestMenge, SMPaket.VersandunterlagenLTK, SMPaket.VersandunterlagenLTO, SMPaket.VersandunterlagenLTA, SMPaket.SMMindestPreis, SMPaket.MDBestPreis, SMPaket.MDGutPreis, SMPaket.LGutPreis, SMPaket.LBestPreis, SMPaket.MD_IDLager
FROM SMPaket WHERE (((SMPaket.Deleted)=0) AND ((SMPaket.IASID)={0}))", idAS);

                var DT = SqlAccessor.GetDataTable(sSQL);
                // The table is named tblSMPaket before MergeTable, so the merged rows are tied to
                // that table name rather than to whatever name the accessor gave the table.
                DT.TableName = "tblSMPaket";
                MergeTable(dSet, DT);

                return dSet;
            }
        }
    }
}
