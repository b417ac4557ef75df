using lanneno.Data.Repositories.Qualifizierung;

namespace lanneno.Qualifizierung
{
    /// <summary>
    /// Whether a company may be contacted (mail client, contact list and contact control lock their contact
    /// actions otherwise): not while it stands on the qualification blacklist (tblNichtQualifizierte, see
    /// QualifizierungsblacklistUebersichtForm).
    /// </summary>
    public static class QualifizierungManager
    {
        /// <summary>
        /// True when the company has no active blacklist entry. The callers pass the user's group as well; what it
        /// changed is not in the code, so it does not change the answer.
        /// </summary>
        public static bool KontaktErlaubt(long idFirma, enumUserGroups userGroup)
        {
            return NichtQualifizierteRepository.Current.IstFirmaNichtAufQualifizierteBlacklist(idFirma);
        }
    }
}
