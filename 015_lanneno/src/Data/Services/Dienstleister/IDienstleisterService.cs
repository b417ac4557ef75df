/*
 * Declares creating Dienstleister ident records and partner-to-Abnahmestelle links, and deleting
 * by partner ID. It also declares filtered reading, whose ErrorOr return carries either the list
 * or errors.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Dienstleister
{
    using Lanneno.Company.Api.Model.Models;
    using lanneno.Data.Entities.Dienstleister;
    using lanneno.Data.Entities.Geschaeftspartner;
    using lanneno.enums;
    using ErrorOr;

    public interface IDienstleisterService
    {
        int Delete(int geschaeftspartnerID);

        /// <summary>
        /// asid is nullable here but required in GeschaeftspartnerZuAbnahmestelleAnlegen.
        /// </summary>
        DienstleisterIdentReturnItem DienstleisterIdentAnlegen(
            Company company,
            long firmaID,
            long? asid,
            long editingUserID,
            MitgliedAbnahmestelleAuswahl mitgliedAbnahmestelleAuswahl,
            enumProduct enumProduct);

        LannenoGeschaeftspartnerZuAbnahmestelle GeschaeftspartnerZuAbnahmestelleAnlegen(
            LannenoGeschaeftspartner geschaeftspartner,
            long asid,
            long editingUserID,
            enumProduct enumProduct);

        ErrorOr<List<Entities.Dienstleister.Dienstleister>> Get(
            GetDienstleisterFilter filter);
    }
}
