/*
 * Reads a partner's service-provider idents and deletes single idents through the REST API,
 * turning ApiException into UI messages instead of letting it reach the caller; a 404 is silent in
 * both methods.
 */
#nullable enable
using System.Collections.Generic;
using Lanneno.Api.Model.Filter.Dienstleister;
using Lanneno.Api.Model.Responses.Dienstleister;
using Lanneno.Api.Rest.Client;
using Lanneno.Common.Api.Models;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Helper;

namespace Verwaltung.Clients.Dienstleister;

public class DienstleisterIdentClient
{
    /// <summary>
    /// Gibt alle DienstleisterIdents vom GP zurück
    /// </summary>
    public ICollection<DienstleisterIdentResponse> GetDienstleisterIdents(int geschaeftspartnerID)
    {
        try
        {
            var request = new DienstleisterIdentFilter
            {
                GeschaeftspartnerID = geschaeftspartnerID
            };

            return ServicesClient.Apis.Dienstleister_GetDienstleisterIdents(request);
        }
        catch (ApiException ex)
        {
            // A 400 shows the bad-request text plus the exception message; 404 and every other
            // status code are swallowed without a message.
            switch (ex.StatusCode)
            {
                case 400:
                    MessageBoxLanneno.ShowErrorMessage(NachrichtenTexte.BadReqMessage + ex.Message);
                    break;
                case 404:
                    break;
            }
        }

        // Reached only after a caught ApiException, so callers get an empty list and cannot tell a
        // failure from a partner without idents.
        return new List<DienstleisterIdentResponse>();
    }
    /// <summary>
    /// Löscht den DienstleisterIdent
    /// </summary>
    public void DeleteDienstleisterIdent(int dienstleisterIdentID)
    {
        try
        {
            ServicesClient.Apis.Dienstleister_DeleteDienstleisterIdent(dienstleisterIdentID);
        }
        catch (ApiException ex)
        {
            // A 404 is taken as already deleted and ends silently; any other status shows the
            // unexpected-error text, while exceptions other than ApiException propagate.
            if (ex.StatusCode == 404)
            {
                return;
            }
            MessageBoxLanneno.ShowErrorMessage(NachrichtenTexte.UnerwarteterFehler + ex.Message);

        }
    }
}
