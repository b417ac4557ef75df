/*
 * Declares a business-partner entity contract, marked obsolete, that adds integer partner and
 * customer-type keys and a long foreign key to audit and validity fields. IGueltigkeitsInformation
 * is listed directly and is also inherited through IGueltigkeitsInformationMitInaktiv.
 */
using System;
using System.ComponentModel.DataAnnotations;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Geschaeftspartner
{
    /// <summary>
    /// The attribute's message directs callers to the API model instead of this interface.
    /// </summary>
    [Obsolete("Nicht mehr verwenden. Stattdessen aufs Api-Model zugreifen.")]
    public interface ILannenoGeschaeftspartner : IAenderungsInformation, IGueltigkeitsInformationMitInaktiv, IGueltigkeitsInformation
    {
        int IDPrimaryKey { get; set; }
        int KundenTypID { get; set; }
        int GeschaeftspartnerID { get; set; }
        long IDForeignKey { get; set; }
    }
}
