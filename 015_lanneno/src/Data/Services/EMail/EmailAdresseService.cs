/*
 * Thin service over EmailAdresseViewRepository: each of its four lookups passes its arguments
 * unchanged to the repository method of the same name and returns that list as is. Nothing is
 * filtered, copied or cached here, and the service holds no state beyond the repository fixed at
 * construction.
 */
using lanneno.Data.Entities.EmailAdressen;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.EmailAdressen;
using lanneno.enums;
using lanneno.enums.EmailAdressen;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.EMail
{
    public class EmailAdresseService
    {
        private readonly EmailAdresseViewRepository emailAdresseViewRepository;

        /// <summary>
        /// A null repository throws ArgumentNullException here, so the forwarding methods never
        /// reach a null repository.
        /// </summary>
        public EmailAdresseService(EmailAdresseViewRepository emailAdresseViewRepository)
        {
            this.emailAdresseViewRepository = emailAdresseViewRepository
                ?? throw new ArgumentNullException(nameof(emailAdresseViewRepository));
        }

        public List<EmailAdresseView> GetInsolvenzenEmails(long firmaId) =>
            this.emailAdresseViewRepository.GetInsolvenzenEmails(firmaId);

        public List<EmailAdresseView> GetAbnahmestellenEmails(
            enumProduct produktTyp,
            EmailTyp emailTyp,
            long firmaId) =>
            this.emailAdresseViewRepository.GetAbnahmestellenEmails(produktTyp, emailTyp, firmaId);

        public List<EmailAdresseView> GetVpEmails(long firmaId, UserGroupsEntity userGroupsEntity) =>
            this.emailAdresseViewRepository.GetVpEmails(firmaId, userGroupsEntity);

        public List<EmailAdresseView> GetFirmaEmails(long firmaId) =>
            this.emailAdresseViewRepository.GetFirmaEmails(firmaId);
    }
}
