using System.Collections.Generic;
using Lanneno.Api.Rest.Client;
using lanneno.App.Verwaltung.Clients.Prozess;
using lanneno.Data.Entities.Postfach;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// The mailbox access frmEmailClient uses; hands on to its twin
    /// PostfachProvider (same constructor argument, same two reads).
    /// </summary>
    internal class PostfachZugriff
    {
        private readonly PostfachProvider provider;

        public PostfachZugriff(IMelnorioClient melnorioClient)
        {
            provider = new PostfachProvider(melnorioClient);
        }

        /// <summary>
        /// The mailboxes the user may send from.
        /// </summary>
        internal ICollection<Postfach> GetSendPostfaecherForUser(long userId) => provider.GetSendPostfaecherForUser(userId);

        /// <summary>
        /// One mailbox by its ID.
        /// </summary>
        internal Postfach GetById(long postfachId) => provider.GetById(postfachId);
    }
}
