/*
 * Checks a requested surcharge value against the Lanneno surcharge table for a member category and
 * annual consumption, and records a new billing surcharge for an Abnahmestelle by closing the
 * active row and inserting an open-ended one. The public InsertUpdateAbschlaege can run
 * AufschlagPruefen first and writes only when that check returns Erfolgreich. Both paths branch on
 * product. AufschlagPruefen switches on the enumProduct argument, while the writer switches on the
 * reference type derived from the Abnahmestelle ID, and each picks the Strom or Gas repository.
 * GetAufschlagResult turns an out-of-range value into a result code, and one role lets the user go
 * past the limit.
 */
using System;
using System.Collections.Generic;
using lanneno.Abnahmestellen.Aufschlaege;
using lanneno.Data.Enums;
using lanneno.Data.Models.Aufschlag;
using lanneno.Data.Entities.Abrechnung.Interfaces;
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Abrechnung;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kooperationen.Gas_Strom;
using lanneno.Data.UserAgreement;
using lanneno.Exceptions;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.User;
using lanneno.Data.Entities.Abrechnung;

namespace lanneno.Data.Services.Abnahmestellen.Aufschlaege
{
    using LannenoAufschlag = lanneno.Data.Entities.Kooperationen.Gas_Strom.LannenoAufschlag;
    public class AbrechnungsaufschlagService : IAbrechnungsaufschlagService
    {
        /// <summary>
        /// The repositories come in Strom and Gas pairs, and the switches in AufschlagPruefen and
        /// the private InsertUpdateAbschlaege pick between them.
        /// </summary>
        private readonly AbrechnungsaufschlagRepository stromAbrechnungsaufschlagRepository;
        private readonly StromLannenoAufschlagRepository stromLannenoAufschlagRepository;
        private readonly GasAbrechnungsaufschlagRepository gasAbrechnungsaufschlagRepository;
        private readonly GasLannenoAufschlagRepository gasLannenoAufschlagRepository;
        /// <summary>
        /// Used only for Gas, to copy the new surcharge onto the Abnahmestelle after the insert.
        /// </summary>
        private readonly IASRepository asRepository;
        private readonly RollenManager rollenManager;

        public AbrechnungsaufschlagService(
            AbrechnungsaufschlagRepository stromAbrechnungsaufschlagRepository,
            StromLannenoAufschlagRepository stromLannenoAufschlagRepository,
            GasAbrechnungsaufschlagRepository gasAbrechnungsaufschlagRepository,
            GasLannenoAufschlagRepository gasLannenoAufschlagRepository,
            IASRepository asRepository)
        {
            this.stromAbrechnungsaufschlagRepository = stromAbrechnungsaufschlagRepository ?? throw new ArgumentNullException(nameof(stromAbrechnungsaufschlagRepository));
            this.stromLannenoAufschlagRepository = stromLannenoAufschlagRepository ?? throw new ArgumentNullException(nameof(stromLannenoAufschlagRepository));
            this.gasAbrechnungsaufschlagRepository = gasAbrechnungsaufschlagRepository ?? throw new ArgumentNullException(nameof(gasAbrechnungsaufschlagRepository));
            this.gasLannenoAufschlagRepository = gasLannenoAufschlagRepository ?? throw new ArgumentNullException(nameof(gasLannenoAufschlagRepository));
            this.asRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));

            // Built here rather than passed in; GetAufschlagResult asks it for the role that lifts
            // the limit.
            this.rollenManager = new RollenManager();
        }

        /// <summary>
        /// Returns Erfolgreich unless a table row exists and its NormalAufschlag is below the
        /// requested value. A null aufschlagsWert or NormalAufschlag makes the lifted comparison
        /// false, so such a request also passes. An unhandled product throws before anything is
        /// checked.
        /// </summary>
        public AufschlagResultItem AufschlagPruefen(
            enumProduct produkt,
            int? mitgliederKategorieID,
            long? summeJahresVerbrauch,
            decimal? aufschlagsWert)
        {
            var item = new AufschlagResultItem();

            bool gefunden;
            decimal? normalAufschlag;

            switch (produkt)
            {
                case enumProduct.Strom:
                    var aufschlagStrom = stromLannenoAufschlagRepository.GetAufschlagKategorieVerbrauch<LannenoAufschlag>(mitgliederKategorieID, summeJahresVerbrauch);
                    gefunden = aufschlagStrom != null;
                    normalAufschlag = aufschlagStrom?.NormalAufschlag;
                    break;
                case enumProduct.Gas:
                    var aufschlagGas = gasLannenoAufschlagRepository.GetAufschlagKategorieVerbrauch<GasLannenoAufschlag>(mitgliederKategorieID, summeJahresVerbrauch);
                    gefunden = aufschlagGas != null;
                    normalAufschlag = aufschlagGas?.NormalAufschlag;
                    break;
                default:
                    throw new UnhandledEnumValueException(produkt);
            }

            // Both bounds start at 0 and the minimum is never raised. On success both stay 0; on
            // failure only the maximum takes the table value.
            item.MinimalerAufschlag = 0;
            item.MaximalerAufschlag = 0;

            // Example: a NormalAufschlag of 1.5 with a request of 2.0 fails with a maximum of 1.5,
            // while a request of exactly 1.5 passes.
            if (gefunden && normalAufschlag < aufschlagsWert)
            {
                item.MaximalerAufschlag = normalAufschlag;
                // A table value of 0 makes both bounds equal, which gives
                // MinAufschlagGleichMaxAufschlag unless the role overrides it.
                item.AufschlagResult = GetAufschlagResult(item.MinimalerAufschlag, item.MaximalerAufschlag);
                return item;
            }

            item.AufschlagResult = AufschlagResult.Erfolgreich;

            return item;
        }

        /// <summary>
        /// With CheckData false the check is skipped and the value is written as given. Any check
        /// result other than Erfolgreich, including the one that allows continuing, is returned
        /// without writing.
        /// </summary>
        public AufschlagResult InsertUpdateAbschlaege(UpdateAufschlag updateAufschlag)
        {
            if (updateAufschlag.CheckData)
            {
                var aufschlagResult = AufschlagPruefen(
                     updateAufschlag.Produkt,
                     updateAufschlag.MitgliederKategorieID,
                     updateAufschlag.SummeJahresVerbrauch,
                     updateAufschlag.AufschlagsWert).AufschlagResult;

                if (aufschlagResult != AufschlagResult.Erfolgreich)
                {
                    return aufschlagResult;
                }
            }

            InsertUpdateAbschlaege(
                updateAufschlag.AsId,
                updateAufschlag.AufschlagsWert,
                updateAufschlag.GueltigAb,
                updateAufschlag.Leistungsentgelt,
                updateAufschlag.UserId);

            return AufschlagResult.Erfolgreich;
        }

        /// <summary>
        /// The product is not passed in. It comes from the reference type of asid, which also
        /// decides which entity class is inserted. When userId is null, the user comes from
        /// UserProviderService.
        /// </summary>
        private void InsertUpdateAbschlaege(long asid, decimal? aufschlag, DateTime von, LeistungsentgeltArt? leistungsentgeltArt, long? userId = default)
        {
            var referenceType = LannenoReference.GetASRefType(asid);

            IAbrechnungsaufschlag aktiverAufschlag;
            IAbrechnungsaufschlag neuerAufschlag;

            switch (referenceType)
            {
                case UserAgreementReferenceType.Electricity:
                    aktiverAufschlag = stromAbrechnungsaufschlagRepository.GetAktivenAbrechnungsaufschlag(asid);
                    neuerAufschlag = new AbrechnungsaufschlagEntity();
                    break;
                case UserAgreementReferenceType.Gas:
                    aktiverAufschlag = gasAbrechnungsaufschlagRepository.GetAktivenAbrechnungsaufschlag(asid);
                    neuerAufschlag = new GasAbrechnungsaufschlag();
                    break;
                default:
                    throw new UnhandledEnumValueException(referenceType);
            }

            // When there is no active row, as for a first surcharge, only the insert below
            // happens.
            if (aktiverAufschlag != null)
            {
                aktiverAufschlag.Aktiv = false;
                // If the old row started on the new start date it ends on that date, so Bis never
                // falls before Von. Otherwise it ends the day before, so the old row and the new
                // one do not overlap.
                if (aktiverAufschlag.Von == von)
                {
                    aktiverAufschlag.Bis = von;
                }
                else
                {
                    aktiverAufschlag.Bis = von.AddDays(-1);
                }

                SqlAccessor.Update(aktiverAufschlag);
            }

            neuerAufschlag.IDAbnahmestelle = asid;
            neuerAufschlag.EoptAufschlagInCent = aufschlag;
            neuerAufschlag.Von = von;
            // The date part of DateTime.MaxValue marks the row as open-ended until a later call
            // closes it.
            neuerAufschlag.Bis = DateTime.MaxValue.Date;
            neuerAufschlag.IDUser = userId ?? UserProviderService.Instance.GetUserId();
            neuerAufschlag.Erstelldatum = DateTime.Now;
            neuerAufschlag.Aktiv = true;
            // The enum is stored as its integer value, and null stays null.
            neuerAufschlag.LeistungsentgeltArtID = leistungsentgeltArt == null ? (int?)null : (int?)leistungsentgeltArt;

            SqlAccessor.Insert(neuerAufschlag);

            // Only Gas also writes the value onto the Abnahmestelle itself.
            if (referenceType == UserAgreementReferenceType.Gas)
            {
              asRepository.UpdateGasAufschlag(aufschlag, asid);
            }
        }

        /// <summary>
        /// The role check comes first, so a user holding Lanneno_Aufschlag_Aendern_Ohne_Grenze gets
        /// the continue-allowed result even when both bounds are equal.
        /// </summary>
        private AufschlagResult GetAufschlagResult(decimal? minAufschlag, decimal? maxAufschlag)
        {
            if (rollenManager.HatRolle(Rolle.Lanneno_Aufschlag_Aendern_Ohne_Grenze))
            {
                return AufschlagResult.AufschlagLiegtNichtImGueltigenBereichFortfahrenDennochErlaubt;
            }

            if (minAufschlag == maxAufschlag)
            {
                return AufschlagResult.MinAufschlagGleichMaxAufschlag;
            }
            else
            {
                return AufschlagResult.AufschlagLiegtNichtImGueltigenBereich;
            }
        }

        /// <summary>
        /// Reads go through the Strom repository for any TEntity, and the type parameter is passed
        /// on to its Get.
        /// </summary>
        public List<TEntity> GetAufschlaege<TEntity>(long asid) where TEntity : IAbrechnungsaufschlag
        {
            return stromAbrechnungsaufschlagRepository.Get<TEntity>(asid);
        }

        /// <summary>
        /// Deletion also goes through the Strom repository, whatever the entity type.
        /// </summary>
        public void Delete<TEntity>(TEntity abrechnungsaufschlagEntity) where TEntity : IAbrechnungsaufschlag
        {
            stromAbrechnungsaufschlagRepository.Delete(abrechnungsaufschlagEntity);
        }
    }
}
