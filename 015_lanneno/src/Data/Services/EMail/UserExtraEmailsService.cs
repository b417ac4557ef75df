/*
 * Wraps UserExtraEmailsRepository for a user's extra e-mail entries: reads go through the
 * repository, and Save and Delete each forward one entity. Only GetAktivenUserExtraEmails changes
 * the result, by appending an unsaved entry built from the address it is given.
 */
using lanneno.Data.Entities.EMailAdressen;
using lanneno.Data.Repositories.EmailAdressen;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.EMail
{
    public class UserExtraEmailsService
    {
        private readonly UserExtraEmailsRepository userExtraEmailsRepository;

        public UserExtraEmailsService(UserExtraEmailsRepository userExtraEmailsRepository)
        {
            this.userExtraEmailsRepository = userExtraEmailsRepository
                ?? throw new ArgumentNullException(nameof(userExtraEmailsRepository));
        }

        /// <summary>
        /// Adds emailMELNORIO as an extra entry for the user when it is not empty; it is not checked for
        /// duplicates.
        /// </summary>
        public List<UserExtraEmails> GetAktivenUserExtraEmails(long userId, string emailMELNORIO)
        {
            // Add below changes the list the repository returned, so the extra entry exists only
            // in this result and is never passed to Save.
            List<UserExtraEmails> userExtraEmails = this.userExtraEmailsRepository.GetAktivenUserExtraEmails(userId);

            // A null or empty address adds nothing, but whitespace-only text counts as set and is
            // added. Example: userId 7 and a non-empty address give the stored entries plus one
            // entry with IDUser 7.
            if (!string.IsNullOrEmpty(emailMELNORIO))
            {
                userExtraEmails.Add(new UserExtraEmails
                {
                    IDUser = userId,
                    Email = emailMELNORIO
                });
            }

            return userExtraEmails;
        }

        /// <summary>
        /// emailMELNORIO is ignored here, unlike in GetAktivenUserExtraEmails.
        /// </summary>
        public List<UserExtraEmails> GetUserExtraEmails(long userId, string emailMELNORIO = "")
        {
            return this.userExtraEmailsRepository.GetUserExtraEmails(userId);
        }

        public void Save(UserExtraEmails userExtraEmail)
        {
            this.userExtraEmailsRepository.Save(userExtraEmail);
        }

        public void Delete(UserExtraEmails userExtraEmail)
        {
            this.userExtraEmailsRepository.Delete(userExtraEmail);
        }
    }
}
