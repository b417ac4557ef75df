/*
 * Loads and saves Creditreform credit data rows in the BonitaetDaten table, keyed by a reference
 * id and a reference type, through one instance that Current creates on first use.
 */
using lanneno.Data.Entities.Bonität;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Bonitaet
{
    public class BonitaetCreditReformRepository 
    {
        private static BonitaetCreditReformRepository _Current;

        public static BonitaetCreditReformRepository Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new BonitaetCreditReformRepository();
                }

                return _Current;
            }
        }

        private BonitaetCreditReformRepository()
        {

        }

        /// <summary>
        /// Forwards to Read with the same arguments, so both methods return the same entity.
        /// </summary>
        public BonitaetCreditreform GetDatenCreditreform(long refID, int refType)
        {
            return Read(refID, refType);
        }


        public BonitaetCreditreform Read(long refID, int refType)
        {
            return SqlAccessor.GetEntity<BonitaetCreditreform>("SELECT * FROM BonitaetDaten WHERE ReferenceID = " + string.Format(@"{0}", refID) + " AND ReferenceType = " + string.Format(@"{0}", refType));
        }

        public void Write(BonitaetCreditreform bonitaetDatenCredirReform)
        {
            // A BonitaetDatenID of 0 marks a record not yet stored, so it is inserted and the
            // method returns; any other id updates the existing row.
            if (bonitaetDatenCredirReform.BonitaetDatenID == 0)
            {
                SqlAccessor.Insert(bonitaetDatenCredirReform);
                return;
            }

            SqlAccessor.Update(bonitaetDatenCredirReform);
        }
    }
}
