/*
 * Declares checking, reading, deleting, and inserting or updating Abrechnungsaufschlag entities,
 * generic over the IAbrechnungsaufschlag entity type.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Abnahmestellen.Aufschlaege
{
    using lanneno.Abnahmestellen.Aufschlaege;
    using lanneno.Data.Entities.Abrechnung.Interfaces;
    using lanneno.Data.Models.Aufschlag;

    public interface IAbrechnungsaufschlagService
    {
        /// <summary>
        /// Every input except the product is nullable, so a check must cope with a missing
        /// category, consumption or value.
        /// </summary>
        AufschlagResultItem AufschlagPruefen(
            enumProduct produkt,
            int? mitgliederKategorieID,
            long? summeJahresVerbrauch,
            decimal? aufschlagsWert);

        void Delete<TEntity>(
            TEntity abrechnungsaufschlagEntity)
            where TEntity : IAbrechnungsaufschlag;

        List<TEntity> GetAufschlaege<TEntity>(
            long asid)
            where TEntity : IAbrechnungsaufschlag;

        AufschlagResult InsertUpdateAbschlaege(
            UpdateAufschlag updateAufschlag);
    }
}
