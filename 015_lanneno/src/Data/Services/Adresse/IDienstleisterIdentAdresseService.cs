/*
 * Declares updating, reading and deleting LannenoDienstleisterIdentAdresse records, and checking
 * whether country codes are in use.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Adresse
{
    using lanneno.Data.Entities.Adresse;
    using lanneno.Data.Validation.Adresse;

    public interface IDienstleisterIdentAdresseService
    {
        /// <summary>
        /// The caller supplies the validator and the editing user ID; the result is declared
        /// nullable.
        /// </summary>
        LannenoDienstleisterIdentAdresse? DienstleisterIdentAdresseAktualisieren(
            LannenoDienstleisterIdentAdresse dienstleisterIdentAdresse,
            long userID,
            DienstleisterIdentAdresseValidator adressValidator);

        LannenoDienstleisterIdentAdresse DienstleisterIdentAdresseErmitteln(int dienstleisterIdentAdresseID);

        bool LaenderkennzeichenInVerwendung(ICollection<long> laenderkennzeichenIDs);

        void Loeschen(
            LannenoDienstleisterIdentAdresse adresse);
    }
}
