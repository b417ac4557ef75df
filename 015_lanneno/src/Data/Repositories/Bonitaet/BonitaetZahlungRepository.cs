/*
 * Loads and stores payment-terms data by mapping rows of tbl_BonitaetDaten straight onto
 * BonitaetZahlungsmodalitaeten, instead of going through BonitaetDaten as BonitaetRepository does.
 */
using lanneno.Data.Entities.Bonität;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Bonitaet
{
    public class BonitaetZahlungRepository
    {
        private static BonitaetZahlungRepository instance;

        public static BonitaetZahlungRepository Current
        {
            get 
            {
                // Created on first access and reused afterwards.
                if (instance == null) instance = new BonitaetZahlungRepository();

                return instance;
            }
        }

        private BonitaetZahlungRepository()
        {
        }

        public BonitaetZahlungsmodalitaeten GetDatenZahlungsmodalitaeten(long refID, int refType)
        {
            // Gives the same result as Read, to which it only forwards.
            return Read(refID, refType);
        }

        public BonitaetZahlungsmodalitaeten Read(long refID, int refType)
        {
            return SqlAccessor.GetEntity<BonitaetZahlungsmodalitaeten>("select * from tbl_BonitaetDaten where RefID = " + string.Format("{0}", refID) + string.Format(" and RefType = {0}", refType));
        }

        public void Write(BonitaetZahlungsmodalitaeten bonitaetDatenZahlung)
        {
            // Follows the same rule as BonitaetRepository.Write: an ID of 0 means insert, and any
            // other ID means update.
            if (bonitaetDatenZahlung.BonitaetDatenID == 0)
                SqlAccessor.Insert(bonitaetDatenZahlung);
            else
                SqlAccessor.Update(bonitaetDatenZahlung);
        }
    }
}
