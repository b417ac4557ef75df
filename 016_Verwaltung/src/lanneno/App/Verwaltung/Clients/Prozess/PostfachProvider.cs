/*
 * Reads mailboxes three ways: all of them, one by id, or the send mailboxes for a user. Each
 * method forwards to the stored client and returns its collection or entity directly.
 */
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.Postfach;
using lanneno.Operations;
using System.Collections.Generic;

namespace lanneno.App.Verwaltung.Clients.Prozess
{
    /// <summary>
    /// Read-only access to mailboxes. The MelnorioClient is injected rather than taken from LANNENOProxy,
    /// unlike the other clients.
    /// </summary>
    internal class PostfachProvider
    {
        private readonly IMelnorioClient _melnorioClient;

        public PostfachProvider(IMelnorioClient melnorioClient)
        {
            SystemStartup.Perform();
            // Stored without a null check, unlike in NetzkostenClient, so a null client surfaces
            // as a NullReferenceException on the first method call.
            _melnorioClient = melnorioClient;
        }

        public ICollection<Postfach> GetAlle()
        {
            return _melnorioClient.Postfachverwaltung_GetAlle();
        }

        public Postfach GetById(long postfachId)
        {
            return _melnorioClient.Postfachverwaltung_Get(postfachId);
        }

        public ICollection<Postfach> GetSendPostfaecherForUser(long userId)
        {
            return _melnorioClient.Postfachverwaltung_GetSendPostfaecherForUser(userId);
        }
    }
}
