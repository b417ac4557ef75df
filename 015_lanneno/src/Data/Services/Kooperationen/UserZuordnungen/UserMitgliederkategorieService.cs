/*
 * Manages which users are assigned to special-condition contracts, separately for each product.
 * Each public method casts the integer product id to enumProduct and switches on it to pick one of
 * three product-specific repositories. Strom and Gas are handled everywhere, eTankstelle only by
 * the two contract-listing methods, and any other value throws UnhandledEnumValueException.
 * Assigning users works as a diff against the stored rows, and SearchSonderkondition adds a name
 * filter on top of the two listing methods.
 */
namespace lanneno.Data.Services.Kooperationen.UserZuordnungen
{
    using Extensions;
    using Repositories.Kooperationen.UserZuordnungen;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class UserMitgliederkategorieService : IUserMitgliederkategorieService
    {
        private readonly GasUserMitgliederkategorieRepository gasRepository;
        private readonly StromUserMitgliederkategorieRepository stromRepository;
        private readonly LadetechnikUserMitgliederkategorieRepository ladetechnikRepository;

        public UserMitgliederkategorieService(StromUserMitgliederkategorieRepository stromRepository, GasUserMitgliederkategorieRepository gasRepository, LadetechnikUserMitgliederkategorieRepository
            ladetechnikRepository)
        {
            this.stromRepository = stromRepository ?? throw new ArgumentNullException(nameof(stromRepository));
            this.gasRepository = gasRepository ?? throw new ArgumentNullException(nameof(gasRepository));
            this.ladetechnikRepository = ladetechnikRepository ?? throw new ArgumentNullException(nameof(ladetechnikRepository));
        }

        /// <summary>
        /// Returns the user ids assigned to the condition. Because of ?., the result is null when
        /// the repository returns null, and a row with a null IDUser makes Value throw.
        /// </summary>
        public List<long> GetSonderkonditionenZugewieseneUsern(int sonderkonditionID, int produktID)
        {
            var produkt = (enumProduct)produktID;
            switch (produkt)
            {
                case enumProduct.Strom:
                    return stromRepository.Get<Entities.Kooperationen.UserZuordnungen.UserMitgliederkategorie>(sonderkonditionID)?.Select(x => x.IDUser.Value).ToList();

                case enumProduct.Gas:
                    return gasRepository.Get<Entities.Kooperationen.UserZuordnungen.GasUserMitgliederkategorie>(sonderkonditionID)?.Select(x => x.IDUser.Value).ToList();

                default:
                    throw new Exceptions.UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// Makes the stored assignments for this condition and product match userIds. There is no
        /// eTankstelle case, so that product throws here.
        /// </summary>
        public void SonderkonditionsvertragUserZuordnen(IEnumerable<long> userIds, int sonderkonditionID, int produktID)
        {
            var produkt = (enumProduct)produktID;
            switch (produkt)
            {
                case enumProduct.Strom:
                    Save<Entities.Kooperationen.UserZuordnungen.UserMitgliederkategorie>(userIds, sonderkonditionID, stromRepository);
                    break;
                case enumProduct.Gas:
                    Save<Entities.Kooperationen.UserZuordnungen.GasUserMitgliederkategorie>(userIds, sonderkonditionID, gasRepository);
                    break;
                default:
                    throw new Exceptions.UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// The type parameter is named UserMitgliederkategorie and stands for whichever entity type
        /// the caller passes, not the entity class of that name.
        /// </summary>
        private void Save<UserMitgliederkategorie>(IEnumerable<long> userIds, int sonderkonditionID,
            Repositories.Kooperationen.BasisRepositories.UserMitgliederkategorieRepository repository)
            where UserMitgliederkategorie : Entities.Kooperationen.Interfaces.IUserMitgliederkategorie, new()
        {
            List<UserMitgliederkategorie> alteUserZuordnungen = repository.Get<UserMitgliederkategorie>(sonderkonditionID);
            // A row is created only for ids that are not yet assigned. An id already stored is
            // skipped, but an id that is new and appears twice in userIds produces two rows.
            foreach (var userMitgliederkategorie in userIds
                .Where(aktuellesElement => !alteUserZuordnungen.Any(alt => alt.IDUser == aktuellesElement))
                .Select(aktuellesElement => new UserMitgliederkategorie
                {
                    IDUser = aktuellesElement,
                    IDMitgliederkategorie = sonderkonditionID
                }))
            {
                repository.Save(userMitgliederkategorie);
            }
            // Stored rows whose user is not in userIds are deleted. For example, stored {1, 2} and
            // passed {2, 3} saves 3, deletes 1 and leaves 2 untouched.
            foreach (var alteUserMitgliederkategorie in alteUserZuordnungen
                .Where(altesElement => !userIds.Contains(altesElement.IDUser.Value)))
            {
                repository.Delete(alteUserMitgliederkategorie);
            }
        }

        /// <summary>
        /// Lists the contracts already assigned to the user for the product.
        /// </summary>
        public List<Entities.Kooperationen.Sonderkondition> GetZugewieseneSonderkonditionsvertraege(long userID, int produktID)
        {
            var produkt = (enumProduct)produktID;
            switch (produkt)
            {
                case enumProduct.Strom:
                    return stromRepository.GetZugewieseneVertraege(userID);

                case enumProduct.Gas:
                    return gasRepository.GetZugewieseneVertraege(userID);

                case enumProduct.eTankstelle:
                    return ladetechnikRepository.GetZugewieseneVertraege(userID);

                default:
                    throw new Exceptions.UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// Lists the contracts the user can choose from for the product.
        /// </summary>
        public List<Entities.Kooperationen.Sonderkondition> GetVerfuegbareVertraege(long userID, int produktID)
        {
            var produkt = (enumProduct)produktID;
            switch (produkt)
            {
                case enumProduct.Strom:
                    return stromRepository.GetVerfuegbareVertraege(userID);

                case enumProduct.Gas:
                    return gasRepository.GetVerfuegbareVertraege(userID);

                case enumProduct.eTankstelle:
                    return ladetechnikRepository.GetVerfuegbareVertraege(userID);
                default:
                    throw new Exceptions.UnhandledEnumValueException(produkt);
            }
        }

        public List<Entities.Kooperationen.Sonderkondition> SearchSonderkondition(Entities.Kooperationen.SonderkonditionFilter sonderkonditionFilter)
        {
            // AlleVertraege selects the available list instead of the assigned one. The name match
            // ignores case and is a substring test, so an empty Vertragsname keeps every contract.
            return (sonderkonditionFilter.AlleVertraege
                ? GetVerfuegbareVertraege(sonderkonditionFilter.UserID, sonderkonditionFilter.ProduktID)
                : GetZugewieseneSonderkonditionsvertraege(sonderkonditionFilter.UserID, sonderkonditionFilter.ProduktID))
                .Where(x => x.Vertragsname.Contains(sonderkonditionFilter.Vertragsname, StringComparison.OrdinalIgnoreCase))
                .ToList();
        }
    }
}
