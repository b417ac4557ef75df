/*
 * Writes partner upload sessions through SqlAccessor's entity-based Insert and Update, so no SQL
 * text is built here. One instance is created lazily and shared through Current.
 */
using lanneno.Data.Entities.Partner;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Partner
{
    public class PartnerUploadSessionRepository
    {

        private PartnerUploadSessionRepository() { }

        private static PartnerUploadSessionRepository _current;

        public static PartnerUploadSessionRepository Current
        {
            get
            {
                return _current ?? (_current = new PartnerUploadSessionRepository());
            }
        }

        public void Update(PartnerUploadSession partnerUploadSession)
        {
            SqlAccessor.Update(partnerUploadSession);
        }

        public void Insert(PartnerUploadSession partnerUploadSession)
        {
            SqlAccessor.Insert(partnerUploadSession);
        }
    }
}
