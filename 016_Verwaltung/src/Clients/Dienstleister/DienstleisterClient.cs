/*
 * Wraps calls to the shared ServicesClient web service and REST APIs for service-provider idents
 * and business-partner assignments. Entities are serialized to JSON before each web-service call,
 * and the returned JSON is deserialized into typed results. The dropdown overload of
 * DienstleisterIdentAnlegen delegates to the typed overload, passing the configured "IDB_User" as
 * the editing user, and on success it also saves the partner's master data. The two Aufheben
 * methods first look up the active assignment through the Get methods and forward it for removal
 * only when one exists. The class keeps no state of its own.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using Lanneno.Api.Model.Requests.Dienstleister;
using Lanneno.Company.Api.Model.Models;
using lanneno;
using lanneno.Data.Entities.Dienstleister;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Dienstleister;
using lanneno.enums;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Verwaltung.Helper;

namespace Verwaltung.Clients.Dienstleister;
using LannenoGeschaeftspartner = lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner;

public class DienstleisterClient : IDienstleisterClient
{
    /// <summary>
    /// Legt für den GPT zu der angegebenen AS den DLIdent an
    /// </summary>
    public DienstleisterIdentReturnItem DienstleisterIdentAnlegen(
        Company selectedFirma,
        long firmaID,
        long? asid,
        long editingUserID,
        MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl,
        enumProduct enumProduct)
    {
        // A null asid is sent as 0 through GetValueOrDefault, and the company, selection and
        // product are passed as JSON strings rather than objects.
        var dienstleisterIdent = ServicesClient.WebService.DienstleisterIdentAnlegen(
            selectedFirma.SerializeToJson(),
            firmaID,
            asid.GetValueOrDefault(),
            editingUserID,
            mitgliedAbnahmestelleAuswahl.SerializeToJson(),
            enumProduct.SerializeToJson());

        // The web service answers with a JSON string, which is turned back into the return item
        // here.
        return dienstleisterIdent.DeserializeToObject<DienstleisterIdentReturnItem>();
    }

    /// <summary>
    /// Trägt die Firma und AS als GPT ein (auf jeden fall angelegt)
    /// </summary>
    public DienstleisterIdentReturnItem DienstleisterIdentAnlegen(
        SSUFirmensucheDescriptionRadDropDownList ssuFirmensucheDescriptionRadDropDownList,
        long firmaID,
        MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl,
        enumProduct enumProduct,
        long asid,
        bool aufJedenFallAnlegen = false)
    {
        // Work happens only if a company is selected in the dropdown or aufJedenFallAnlegen forces
        // it; otherwise no service call is made and a not-created result is returned.
        if (ssuFirmensucheDescriptionRadDropDownList.SSUFirmaAusgewaehlt() || aufJedenFallAnlegen)
        {
            // The editing user is read from the configuration key "IDB_User" instead of being
            // passed in, and the non-nullable asid widens to long? for the other overload.
            var dlIdentReturnItem = DienstleisterIdentAnlegen(
                ssuFirmensucheDescriptionRadDropDownList.GetSelectedEntity(),
                firmaID,
                asid,
                KonfigurationService.Instance.GetValue<long>("IDB_User"),
                mitgliedAbnahmestelleAuswahl,
                enumProduct);

            // Master data is saved only when the ident was reported as created and a partner came
            // back, because the request needs that partner's ID and customer type.
            if (dlIdentReturnItem.DienstleisterIdentAngelegt && dlIdentReturnItem.Geschaeftspartner != null)
            {
                // The partner name is taken again from the dropdown's current selection, not from
                // the returned partner.
                var stammdatenToSpeichern = new GeschaeftspartnerZuStammdatenRequest
                {
                    GeschaeftspartnerID = dlIdentReturnItem.Geschaeftspartner.GeschaeftspartnerID,
                    KundenTypID = dlIdentReturnItem.Geschaeftspartner.KundenTypID,
                    GewerbekundeStammdaten = new GewerbekundeStammdaten
                    {
                        GeschaeftspartnerName = ssuFirmensucheDescriptionRadDropDownList.GetSelectedEntity().Name
                    }
                };

                ServicesClient.Apis.GeschaeftspartnerStammdaten_SaveGeschaeftspartnerStammdaten(stammdatenToSpeichern);
            }

            // The return item is passed back as it came from the ident call, whether or not the
            // master-data save ran.
            return dlIdentReturnItem;
        }

        // Only the flag is set, so Geschaeftspartner and all other fields keep their defaults.
        return new DienstleisterIdentReturnItem { DienstleisterIdentAngelegt = false };
    }

    public string GeschaeftspartnerZuAbnahmestelleZuordnungAnlegen(
        int geschaeftspartnerID,
        long asid,
        enumProduct enumProduct)
    {
        // Only GeschaeftspartnerID is filled on the sent partner object, and the web service's raw
        // string is returned without parsing.
        var returnID = ServicesClient.WebService.GeschaeftspartnerZuAbnahmestelleAnlegen(
            new LannenoGeschaeftspartner { GeschaeftspartnerID = geschaeftspartnerID }.SerializeToJson(),
            asid,
            KonfigurationService.Instance.GetValue<long>("IDB_User"),
            enumProduct.SerializeToJson());

        return returnID;
    }

    public LannenoGeschaeftspartnerZuFirma GetAktiveGeschaeftspartnerZuFirma(long firmaID)
    {
        return ServicesClient.WebService.GetAktiveDienstleisterZuordnungFirma(firmaID).DeserializeToObject<LannenoGeschaeftspartnerZuFirma>();
    }

    public LannenoGeschaeftspartnerZuAbnahmestelle GetAktiveGeschaeftspartnerZuAbnahmestelle(long asid)
    {
        return ServicesClient.WebService.GetAktiveDienstleisterZuordnungAS(asid).DeserializeToObject<LannenoGeschaeftspartnerZuAbnahmestelle>();
    }

    /// <summary>
    /// Löscht die Zuordnung zu Firma und den DLIdent
    /// </summary>
    public void DienstleisterZuordnungAufhebenFirma(long firmaID, long userID)
    {
        // The whole active assignment, not just the firm ID, is what the removal call needs, so it
        // is fetched first; a null result means nothing is active and nothing is sent.
        var gpZuFirma = GetAktiveGeschaeftspartnerZuFirma(firmaID);
        if (gpZuFirma != null)
        {
            ServicesClient.WebService.DienstleisterZuordnungAufhebenFirma(gpZuFirma.SerializeToJson(), userID);
        }
    }

    /// <summary>
    /// Löscht die Zuordnung zur AS und den DLIdent
    /// </summary>
    public void DienstleisterZuordnungAufhebenAS(long asID, long userID)
    {
        // Same lookup-then-remove pattern as for the firm, keyed by the AS ID.
        var gpZuAs = GetAktiveGeschaeftspartnerZuAbnahmestelle(asID);
        if (gpZuAs != null)
        {
            ServicesClient.WebService.DienstleisterZuordnungAufhebenAS(gpZuAs.SerializeToJson(), userID);
        }
    }

    /// <summary>
    /// Gibt alle Dienstleister zurück.
    /// </summary>
    /// <param name="dienstleister">Liste der Dienstleister-IDs.</param>
    public List<lanneno.Data.Entities.Dienstleister.Dienstleister> GetDienstleister(List<int> dienstleister)
    {
        var request = new GetDienstleisterRequest { Dienstleister = dienstleister };

        // ToList materializes the API result into the List the signature promises.
        return ServicesClient.Apis.Dienstleister_GetDienstleister(request).ToList();
    }
}
