using System.Collections.Generic;
using Lanneno.Api.Rest.Client;
using lanneno.App.Verwaltung.Clients.Prozess;
using lanneno.Data.Entities.Postfach;

namespace yJp03mhDTOQMZhbfoy9t
{
    /// <summary>
    /// Obfuscated name of the mailbox access frmEmailClient uses; hands on to its readable twin
    /// PostfachProvider (same constructor argument, same two reads).
    /// </summary>
    internal class Ur55j2hDMvHY0Ml7IkWv
    {
        private readonly PostfachProvider provider;

        public Ur55j2hDMvHY0Ml7IkWv(IMelnorioClient melnorioClient)
        {
            provider = new PostfachProvider(melnorioClient);
        }

        /// <summary>
        /// The mailboxes the user may send from.
        /// </summary>
        internal ICollection<Postfach> lSjhDj2QTVX(long userId) => provider.GetSendPostfaecherForUser(userId);

        /// <summary>
        /// One mailbox by its ID.
        /// </summary>
        internal Postfach jbuhDrgFHuq(long postfachId) => provider.GetById(postfachId);
    }
}
