/*
 * Loads and saves Euler Hermes credit data through one instance that Current creates on first use,
 * reading the same BonitaetDaten table with the same filter as the Creditreform repository but
 * mapping the row to BonitaetEH.
 */
using lanneno.Data.Entities.Bonität;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Bonitaet
{
    public class BonitaetEulerHermesRepository 
    {
        private static BonitaetEulerHermesRepository _Current;

        public static BonitaetEulerHermesRepository Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new BonitaetEulerHermesRepository();
                }

                return _Current;
            }
        }

        private BonitaetEulerHermesRepository()
        {

        }

        public BonitaetEH GetDatenEH(long refID, int refType)
        {
            // Forwards to Read unchanged.
            return Read(refID, refType);
        }

        public BonitaetEH Read(long refID, int refType)
        {
            return SqlAccessor.GetEntity<BonitaetEH>("SELECT * FROM BonitaetDaten WHERE ReferenceID = " + string.Format(@"{0}", refID) + " AND ReferenceType = " + string.Format(@"{0}", refType));
        }

        public void Write(BonitaetEH bonitaetDatenEH)
        {
            // An id of 0 means not yet stored, so the record is inserted; any other id updates the
            // existing row.
            if (bonitaetDatenEH.BonitaetDatenID == 0)
            {
                SqlAccessor.Insert(bonitaetDatenEH);
                return;
            }

            SqlAccessor.Update(bonitaetDatenEH);
        }
    }
}
