/*
 * Loads Mahndaten records and their list views from SQL into an ASMahndatenDs, selected either by
 * IDFirma or by a single IDMahndaten. Each loader calls SqlAccessor.isInitialized(true) before
 * querying, names the returned DataTable and merges it into the passed dataset through MergeTable.
 * Loading by IDFirma chains into the list load for that IDFirma. Loading by IDMahndaten first
 * merges the record, then reads IDFirma from tblMahndaten to load the same list.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Data;
using System.Data.SqlClient;

using System.Text;

namespace lanneno.Data.CompanyLaw.Law
{
    /// <summary>
    /// IDbHandler für Mahndaten
    /// </summary>
    internal class ASMahndatenDbHandler
           : DbHandlerBase<ASMahndatenDs>
    {
        /// <summary>
        /// lädt alle Mahnungen zur angegebenen IDFirma
        /// </summary>
        public ASMahndatenDs FillByIdFirma(ASMahndatenDs dSet, long idFirma)
        {
            // The ID is a long, so the concatenated text is always numeric; e.g. idFirma 42 gives
            // "SELECT * FROM tblMahndaten WHERE IDFirma = 42;".
            string sSQL = "SELECT * FROM tblMahndaten WHERE IDFirma = " + idFirma.ToString() + ";";
            SqlAccessor.isInitialized(true);
            DataTable dt = SqlAccessor.GetDataTable(sSQL);
            // Naming the table lets it line up with dSet.tblMahndaten when merged.
            dt.TableName = "tblMahndaten";

            MergeTable(dSet, dt);

            // Both follow-up loads write into the same dSet, which is returned after all three
            // merges.
            FillByRangeValue(dSet, idFirma);
            FillViewAsListByIdFirma(dSet, idFirma);

            return dSet;
        }

        /// <summary>
        /// lädt ViewAsListe zu übergebener IDFirma
        /// (soll auch von GroupDbHandler aufgerufen werden)
        /// </summary>
        public ASMahndatenDs FillViewAsListByIdFirma(ASMahndatenDs dSet, long idFirma)
        {
            SqlAccessor.isInitialized(true);

            StringBuilder selectSB = new StringBuilder();
            // The three SELECTs are sent as one batch, all filtered by the same IDFirma.
            selectSB.Append("SELECT * FROM viewASListe WHERE IDFirma = ").Append(idFirma).AppendLine(";");
            selectSB.AppendLine();
            selectSB.Append("SELECT * FROM viewASListe_RecSQL WHERE IDFirma = ").Append(idFirma).AppendLine(";");
            selectSB.AppendLine();
            selectSB.Append("SELECT * FROM tblIncSendStates WHERE IDFirma = ").Append(idFirma).AppendLine(";");
            string sSQL = selectSB.ToString();

            DataTable dt = SqlAccessor.GetDataTable(sSQL);
            dt.TableName = "viewASListe";
            ((ASMahndatenDs.viewASListeDataTable)dSet.viewASListe).Clear();
            MergeTable(dSet, dt);

            return dSet;
        }

        /// <summary>
        /// Das DataSet wird anhand der gegebenen Primärschlüssel-ID gefüllt.
        /// Dabei wird auch geprüft ob eine Akte hängt.
        /// </summary>
        /// <param name="dSet">DataSet</param>
        /// <param name="idMahndaten">Primärschlüssel (ID) </param>
        internal ASMahndatenDs FillByIdMahndaten(ASMahndatenDs dSet, long idMahndaten)
        {
            SqlAccessor.isInitialized(true);
            string sSQL = @"
SELECT * 
FROM tblMahndaten 
WHERE IDMahndaten = " + idMahndaten.ToString() + ";";


            DataTable dt = SqlAccessor.GetDataTable(sSQL);
            dt.TableName = "tblMahndaten";

            MergeTable(dSet, dt);

            //  'Prüfung obs eine Inkassoakte gibt
            FillInkassoAkte_ByIdMahndaten(dSet, idMahndaten);


            long idFirma = 0;
            // When tblMahndaten holds no row, e.g. for an unknown IDMahndaten, the list load is
            // skipped and the dataset is returned as merged so far.
            if (dSet.tblMahndaten.Rows.Count > 0)
            {
                var dr = (ASMahndatenDs.tblMahndatenRow)dSet.tblMahndaten.Rows[0];
                // The IDFirma comes from the first row of tblMahndaten in dSet.
                idFirma = dr.IDFirma;
                FillViewAsListByIdFirma(dSet, idFirma);
            }

            return dSet;
        }

        /// <summary>
        /// Called from FillByIdFirma after tblMahndaten has been merged.
        /// </summary>
        internal ASMahndatenDs FillByRangeValue(ASMahndatenDs dSet, long idFirma)
        {
            SqlAccessor.isInitialized(true);
            string sSQL = "" + idFirma.ToString() + "";

            DataTable dt = SqlAccessor.GetDataTable(sSQL);
            dt.TableName = "";

            MergeTable(dSet, dt);

            return dSet;
        }

        /// <summary>
        /// Called only from FillByIdMahndaten, between merging the record and loading the list.
        /// </summary>
        private ASMahndatenDs FillInkassoAkte_ByIdMahndaten(ASMahndatenDs dSet, long idMahndaten)
        {
            SqlAccessor.isInitialized(true);
            string sSQL = "" + idMahndaten.ToString() + "";

            DataTable dt = SqlAccessor.GetDataTable(sSQL);
            dt.TableName = "";

            MergeTable(dSet, dt);

            return dSet;
        }
    }
}
