/*
 * Deletes, lists and checks RA_Insolvenz rows per company and reads all RA_Insolvenzstatus rows.
 * The single instance is reached through Current.
 */
using lanneno.Data.Entities.Insolvenz;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Insolvenz
{
    public class InsolvenzRepository
    {
        private static InsolvenzRepository instance;

        private InsolvenzRepository()
        {
        }

        public static InsolvenzRepository Current
        {
            get
            {
                // Creates the instance only on the first call. Later calls return that same
                // object.
                if (instance == null)
                {
                    instance = new InsolvenzRepository();
                }

                return instance;
            }
        }

        public void Delete(int insolvenzID)
        {
            // Deletes at most the one row with this ID, assuming ID is unique. An unknown ID
            // deletes nothing.
            SqlAccessor.Execute("DELETE RA_Insolvenz WHERE ID = " + insolvenzID);
        }

        public List<RAInsolvenz> Get(long idFirma)
        {
            // Returns every insolvency row of the company. The list is empty when it has none.
            return SqlAccessor.GetList<RAInsolvenz>("SELECT * FROM RA_Insolvenz WHERE Firma_ID = " + idFirma);
        }

        public List<Insolvenzstatus> GetInsolvenzstatus()
        {
            return SqlAccessor.GetList<Insolvenzstatus>("SELECT * FROM RA_Insolvenzstatus");
        }

        public bool HatInsolvenz(long idFirma)
        {
            // Counts the company's rows, so any count of 1 or more gives true.
            return SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM RA_Insolvenz WHERE Firma_ID = " + idFirma) > 0;
        }
    }
}
