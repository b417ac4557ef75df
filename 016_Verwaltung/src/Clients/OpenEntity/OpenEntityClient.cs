/*
 * Looks up an entity in one of two ways: by GUID through the typed MelnorioClient, or by phone
 * number through the web service, which yields a nullable company id.
 */
using lanneno.Operations;
using Lanneno.Api.Model.Requests.Launch;
using System;

namespace Verwaltung.Clients.OpenEntity
{
    public class OpenEntityClient
    {
        public OpenEntityClient()
        {
            SystemStartup.Perform();
        }

        #region Methoden

        public OpenEntityRequest GetEntityForGuid(Guid entityGuid)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.OpenEntity_GetEntityForGuid(entityGuid);
        }

        /// <summary>
        /// The long? comes straight from GetIDFirma, so callers must check HasValue before using
        /// it.
        /// </summary>
        public long? GetEntityForPhoneNumber(string telNr)
        {
            return LANNENOProxy.CurrentProxy.Web.GetIDFirma(telNr);
        }
        #endregion
    }
}
