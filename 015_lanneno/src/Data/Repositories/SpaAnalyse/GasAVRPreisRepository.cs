/*
 * Writes and reads GasAVRPreis rows, the price rows keyed by ASID, through one lazily created
 * instance exposed as Current. Each method builds a single SQL statement from its arguments and
 * hands it to SqlAccessor, so nothing is kept between calls.
 */
using System.Linq;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class GasAVRPreisRepository
    {
        private static GasAVRPreisRepository _instance;
        
        public static GasAVRPreisRepository Current => _instance ?? (_instance = new GasAVRPreisRepository());

        private GasAVRPreisRepository()
        {
        }

        /// <summary>
        /// Removes the prices of every GasAVR row of the firm in one statement. A subquery selects
        /// those rows' ASIDs by IDFirma.
        /// </summary>
        public void DeleteByFirma(long idFirma)
        {
            SqlAccessor.Execute(@"delete from GasAVRPreis
                 where ASID in(select ASID from GasAVR WHERE IDFirma  =" + idFirma + ")");
        }

        /// <summary>
        /// Stores extraKosten as WertVon, leaves WertBis open as NULL, and sets both IsNormaltarif
        /// and WertISK to 0.
        /// </summary>
        public void InsertPreis(decimal extraKosten, long asid)
        {
            SqlAccessor.Execute(@"insert into GasAVRPreis (WertVon,WertBis,IsNormaltarif,WertISK,ASID) values (" +
                                clsSQLGen.CreateSqlValue(extraKosten) + ",NULL,0,0" + "," + asid + ")");
        }

        public void UpdateByASID(long asid)
        {
            const string sql = "exec [dbo].[GAS_INS_AVRpreis] @ASID = {0}";

            SqlAccessor.Execute(string.Format(sql, asid));
        }

        public GasAVRPreis GetGasAVRPreis(bool arbeitspreis, long asid)
        {
            // Rows whose IsArbeitspreis is NULL are read as 0, so they match when arbeitspreis is
            // false.
            var arbeitspreisBit = arbeitspreis ? "1" : "0";

            return SqlAccessor.GetEntity<GasAVRPreis>($@"select top 1 * from GasAVRPreis 
                       where isnull(IsArbeitspreis,0)= {arbeitspreisBit} 
                       and ASID={asid}");
        }
    }
}
