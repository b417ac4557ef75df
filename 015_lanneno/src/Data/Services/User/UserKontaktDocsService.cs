/*
 * Answers whether documents exist for a contact ID by delegating to a documents repository, which
 * must be supplied at construction; the repository's answer is passed on unchanged.
 */
using System;
using lanneno.Data.Repositories.User;

namespace lanneno.Data.Services.User
{
    /// <summary>
    /// DataService für UserKontaktDocs
    /// </summary>
    public class UserKontaktDocsService
    {
        private readonly UserKontaktDocsRepository _userKontaktDocsRepository;

        public UserKontaktDocsService(UserKontaktDocsRepository userKontaktDocsRepository)
        {
            // A null repository throws ArgumentNullException here, so the delegating method never
            // has to check for it.
            _userKontaktDocsRepository = userKontaktDocsRepository ?? throw new ArgumentNullException(nameof(userKontaktDocsRepository));
        }

        /// <summary>
        /// gibt TRUE zurück wenn Dokumente vorhanden sind
        /// </summary>
        public bool DokumenteVorhanden(long kontaktID)
        {
            return _userKontaktDocsRepository.DokumenteVorhanden(kontaktID);
        }
    }
}
