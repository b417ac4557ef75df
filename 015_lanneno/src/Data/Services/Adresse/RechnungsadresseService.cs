/*
 * Reads, formats, saves and copies billing addresses of delivery points. It uses
 * RechnungsadresseRepository for the addresses and AbnahmestelleRepositoryService to find a firm's
 * delivery points. Save stamps the audit fields from the current user and validates before
 * writing, and every other write in the class goes through Save. RechnungsadresseUebernehmen
 * applies one address to all eligible points of its firm by repeatedly mutating and saving the
 * passed object, then restoring that object's own fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Repositories.Zusatzadressen;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Validation.Adresse;
using lanneno.enums.AS;
using lanneno.SQL.Entities;
using FluentValidation;

namespace lanneno.Data.Services.Adresse
{
    using Rechnungsadresse = lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse;
    public class RechnungsadresseService : Allgemein.ITableService
    {
        private readonly RechnungsadresseRepository _rechnungsadresseRepository;
        private readonly AbnahmestelleRepositoryService _asRepositoryService;

        public RechnungsadresseService(RechnungsadresseRepository rechnungsadresseRepository, AbnahmestelleRepositoryService asRepositoryService)
        {
            _rechnungsadresseRepository = rechnungsadresseRepository ?? throw new ArgumentNullException(nameof(rechnungsadresseRepository));
            _asRepositoryService = asRepositoryService ?? throw new ArgumentNullException(nameof(asRepositoryService));
        }

        public Rechnungsadresse RechnungsadresseAbnahmestelleErmitteln(long asid, enumProduct produkt)
        {
            return _rechnungsadresseRepository.GetRechnungsadresseAbnahmestelle(asid, produkt);
        }

        /// <summary>
        /// Builds a display string from the point's billing address for the product, or returns an
        /// empty string when no address exists. With Firma, Vorname and Nachname set, the result is
        /// "Firma Vorname Nachname\r\nStraße, Hausnr\r\nPLZ, Ort". Without Nachname, the first name
        /// is left out as well and the street follows on the same line.
        /// </summary>
        public string GetRechnungsadresse(long asid, enumProduct produkt)
        {
            var rechnungsadresse = new StringBuilder();
            var adresse = RechnungsadresseAbnahmestelleErmitteln(asid, produkt);
            if (adresse != null)
            {
                if (!string.IsNullOrEmpty(adresse.Firma))
                {
                    rechnungsadresse.Append(adresse.Firma).Append(" ");
                }

                if (!string.IsNullOrEmpty(adresse.Nachname))
                {
                    rechnungsadresse.Append(adresse.Vorname).Append(" ").Append(adresse.Nachname).Append("\r\n");
                }

                rechnungsadresse.Append(adresse.Straße).Append(", ").Append(adresse.Hausnr).Append("\r\n").Append(adresse.PLZ).Append(", ").Append(adresse.Ort);
            }

            return rechnungsadresse.ToString();
        }

        public Rechnungsadresse Save(Rechnungsadresse rechnungsadresse, RechnungsadresseValidator validator)
        {
            var aktuell = DateTime.Now;
            rechnungsadresse.BearbeitetAm = aktuell;
            // The user ID comes from the shared UserProviderService instance rather than a
            // parameter, so every save in this class is attributed to whichever user that instance
            // reports.
            rechnungsadresse.BearbeitetVon = lanneno.User.UserProviderService.Instance.GetUserId();

            // ID 0 means the record is not yet stored. Only then are the creation fields set, and
            // they share the edit timestamp.
            if (rechnungsadresse.ID == 0)
            {
                rechnungsadresse.AngelegtAm = aktuell;
                rechnungsadresse.AngelegtVon = lanneno.User.UserProviderService.Instance.GetUserId();
            }

            validator.ValidateAndThrow(rechnungsadresse);
            return _rechnungsadresseRepository.Save(rechnungsadresse);
        }

        public List<Rechnungsadresse> GetRechnungsadressen(long firmaID)
        {
            return _rechnungsadresseRepository.Get(firmaID);
        }

        public void Delete(Rechnungsadresse rechnungsadresse)
        {
            _rechnungsadresseRepository.Delete(rechnungsadresse);
        }

        public void RechnungsadresseUebernehmen(Rechnungsadresse rechnungsadresse, enumProduct produkt, RechnungsadresseValidator validator)
        {
            // Delivery points in any of these statuses are skipped, so their billing address is
            // never overwritten by this method.
            var statusToIgnore = new List<AbnahmestellenStatus>
            {
                AbnahmestellenStatus.Eingereicht,
                AbnahmestellenStatus.Abgemeldet,
                AbnahmestellenStatus.Clearing,
                AbnahmestellenStatus.InBelieferung_InBetrieb,
                AbnahmestellenStatus.VorgemerktZurBelieferung_InstallationsterminVereinbart,
            };

            // IDFirma must hold a value, because .Value throws InvalidOperationException
            // otherwise. The returned elements are compared directly with IDAbnahmestelle below
            // and are used to load the existing addresses.
            var abnahmestellenVonFirma = _asRepositoryService.GetFirmaASStatusNotIn(rechnungsadresse.IDFirma.Value, produkt, statusToIgnore);
            var alleRechnungsadressen = _rechnungsadresseRepository.Get(abnahmestellenVonFirma);
            // These fields are overwritten while the copies are saved, so they are captured here
            // and written back at the end.
            var originalID = rechnungsadresse.ID;
            var originalIDAbnahmestelle = rechnungsadresse.IDAbnahmestelle;
            var originalAngelegtAm = rechnungsadresse.AngelegtAm;
            var originalAngelegtVon = rechnungsadresse.AngelegtVon;
            var originalBearbeitetAm = rechnungsadresse.BearbeitetAm;
            var originalBearbeitetVon = rechnungsadresse.BearbeitetVon;

            foreach (var adresse in alleRechnungsadressen)
            {
                // The same object is reused for each save, so its ID and delivery point change
                // with every iteration; its own values are restored after the last save.
                if (adresse.ID != originalID)
                {
                    rechnungsadresse.ID = adresse.ID;
                    rechnungsadresse.IDAbnahmestelle = adresse.IDAbnahmestelle;
                    rechnungsadresse.AngelegtAm = adresse.AngelegtAm;
                    rechnungsadresse.AngelegtVon = adresse.AngelegtVon;
                    Save(rechnungsadresse, validator);
                }
            }

            // Only when the counts differ is each point searched for a missing address. For
            // example, three eligible points with two stored addresses leads to one new record for
            // the point that had none.
            if (alleRechnungsadressen.Count != abnahmestellenVonFirma.Count)
            {
                foreach (var abnahmestelle in abnahmestellenVonFirma)
                {
                    if (!alleRechnungsadressen.Any(x => x.IDAbnahmestelle == abnahmestelle))
                    {
                        // This is the same object, not a copy. Setting ID to 0 makes Save treat it
                        // as new and stamp fresh creation fields.
                        var newRechnungsadresse = rechnungsadresse;
                        newRechnungsadresse.ID = 0;
                        newRechnungsadresse.IDAbnahmestelle = abnahmestelle;
                        Save(newRechnungsadresse, validator);
                    }
                }
            }

            // Restores the caller's object to its original ID, point and audit values, including
            // the ones changed by the Save calls above.
            rechnungsadresse.ID = originalID;
            rechnungsadresse.IDAbnahmestelle = originalIDAbnahmestelle;
            rechnungsadresse.AngelegtAm = originalAngelegtAm;
            rechnungsadresse.AngelegtVon = originalAngelegtVon;
            rechnungsadresse.BearbeitetAm = originalBearbeitetAm;
            rechnungsadresse.BearbeitetVon = originalBearbeitetVon;
        }

        public SQL.Entities.TableSchema GetSchema()
        {
            return _rechnungsadresseRepository.GetSchema();
        }
    }
}
