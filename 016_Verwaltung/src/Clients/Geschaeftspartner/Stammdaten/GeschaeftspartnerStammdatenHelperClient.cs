/*
 * Resolves table schemas for Geschaeftspartner entities by type name through the dynamic server,
 * after DynamicServerConfigAspect.Init in the constructor.
 */
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using lanneno.Data.Clients.Gescheftspartner;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.SQL.Entities;
using Verwaltung.Services;

namespace Verwaltung.Clients.Geschaeftspartner.Stammdaten
{
    public class GeschaeftspartnerStammdatenHelperClient : IGeschaeftspartnerStammdatenHelperClient
    {
        /// <summary>
        /// Builds the full type name by prefixing the namespace, so objectName must be a bare class
        /// name: "Adresse" becomes "lanneno.Data.Entities.Geschaeftspartner.Adresse".
        /// </summary>
        public TableSchema GetTableSchema(string objectName)
        {
            return DynamicServerApiAsyncClient.TableSchema_GetSchema("lanneno.Data.Entities.Geschaeftspartner." + objectName);
        }

        public GeschaeftspartnerStammdatenHelperClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
