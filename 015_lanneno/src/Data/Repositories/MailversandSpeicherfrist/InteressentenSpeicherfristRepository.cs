/*
 * Fetches the retention record for one referenced item, identified by the pair of Ref_Id and
 * Ref_Type, through the single instance from Current.
 */
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.SQL;

namespace lanneno.Data.Repositories.MailversandSpeicherfrist
{
    public class InteressentenSpeicherfristRepository
    {
        #region SINGLETON
        private static InteressentenSpeicherfristRepository instance;
        private InteressentenSpeicherfristRepository()
        {
        }

        public InteressentenSpeicherfrist GetInteressentenSpeicherfristSpeicherfrist(long refId, int refType)
        {
            // Both values together select the row, so the same Ref_Id under a different Ref_Type
            // is a different record.
            return SqlAccessor.GetEntity<InteressentenSpeicherfrist>($"SELECT * FROM InteressentenSpeicherfrist WHERE Ref_Id = {refId} AND Ref_Type = {refType}");
        }

        public static InteressentenSpeicherfristRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new InteressentenSpeicherfristRepository();
                }
                return instance;
            }
        }
        #endregion
    }
}
