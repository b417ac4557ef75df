/*
 * Contract for creating Dienstleister idents and for reading or ending Dienstleister and
 * Geschaeftspartner assignments. The two DienstleisterIdentAnlegen overloads differ in their
 * inputs. One takes a Company, a nullable asid and the editing user's id. The other takes the
 * Firmensuche dropdown, a required asid and an aufJedenFallAnlegen flag that defaults to false.
 * Assignments are removed separately per firm id or per AS id, and each removal call also takes
 * the acting user's id.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Dienstleister;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Dienstleister;
using lanneno.enums;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Lanneno.Company.Api.Model.Models;

namespace Verwaltung.Clients.Dienstleister;

public interface IDienstleisterClient
{
    DienstleisterIdentReturnItem DienstleisterIdentAnlegen(Company selectedFirma, long firmaID, long? asid,
        long editingUserID, MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl, enumProduct enumProduct);

    DienstleisterIdentReturnItem DienstleisterIdentAnlegen(SSUFirmensucheDescriptionRadDropDownList
        ssuFirmensucheDescriptionRadDropDownList, long firmaID, MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl,
        enumProduct enumProduct, long asid, bool aufJedenFallAnlegen = false);

    LannenoGeschaeftspartnerZuFirma GetAktiveGeschaeftspartnerZuFirma(long firmaID);

    LannenoGeschaeftspartnerZuAbnahmestelle GetAktiveGeschaeftspartnerZuAbnahmestelle(long firmaID);

    void DienstleisterZuordnungAufhebenFirma(long firmaID, long userID);

    void DienstleisterZuordnungAufhebenAS(long asID, long userID);

    /// <summary>
    /// The entity type is written out in full because inside this namespace the bare name
    /// Dienstleister resolves to the namespace Verwaltung.Clients.Dienstleister. The ids here are
    /// int, unlike the long ids in the other members.
    /// </summary>
    List<lanneno.Data.Entities.Dienstleister.Dienstleister> GetDienstleister(List<int> dienstleister);
}
