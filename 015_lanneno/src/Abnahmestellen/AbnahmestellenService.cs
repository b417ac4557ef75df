/*
 * Reads and changes Abnahmestelle records through repositories picked from an injected dictionary
 * keyed by product. Each field update compares the stored value with the new one and builds a note
 * per changed field with HistoryService.GetHistorieBemerkung. It writes through the repository and
 * history only when something differs. The status methods run a fixed series of repository status
 * transitions for one product. They pass the records each transition returns to
 * ASStatusHistorieService for a bulk insert. Lookups that span products use the repository
 * registered under enumProduct.Invalid.
 */
using System;
using System.Collections.Generic;
using System.Text;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.FirstSale.Views;
using lanneno.Extensions;
using lanneno.Exceptions;
using lanneno.Data.Entities.AS.Views;
using ErrorOr;

namespace lanneno.Abnahmestellen
{
    public class AbnahmestellenService
    {
        readonly HistoryService historyService;
        readonly ASStatusHistorieService aSStatusHistorieService;
        /// <summary>
        /// Every method indexes this dictionary directly. A product with no registered repository,
        /// including Invalid for the cross-product queries, raises KeyNotFoundException at the
        /// call.
        /// </summary>
        public readonly Dictionary<enumProduct, IASRepository> ASRepositories;

        public AbnahmestellenService(Dictionary<enumProduct, IASRepository> asRepositories, HistoryService historyService, ASStatusHistorieService aSStatusHistorieService)
        {
            ASRepositories = asRepositories;
            this.historyService = historyService;
            this.aSStatusHistorieService = aSStatusHistorieService;
        }

        public IStromGasAbnahmestelle Get(long asID)
        {
            // The reference type is derived from the ID alone. It decides both the repository and
            // the entity type, StromAS or GasAS, that is loaded.
            var referenceType = LannenoReference.GetASRefType(asID);
            var abnahmestelle = default(IStromGasAbnahmestelle);
            switch (referenceType)
            {
                case Data.UserAgreement.UserAgreementReferenceType.Electricity:
                    abnahmestelle = ASRepositories[enumProduct.Strom].Get<StromAS>(asID);
                    break;
                case Data.UserAgreement.UserAgreementReferenceType.Gas:
                    abnahmestelle = ASRepositories[enumProduct.Gas].Get<GasAS>(asID);
                    break;
                default:
                    // Any other reference type, such as one that is neither electricity nor gas,
                    // fails here instead of returning null.
                    throw new UnhandledEnumValueException(referenceType);
            }

            return abnahmestelle;
        }

        public List<AbnahmestelleVertragsversionView> GetAbnahmestelleVertragsversion(IEnumerable<long> asids)
        {
            // Answers for any product, since the query goes to the repository stored under the
            // Invalid key rather than a product-specific one.
            return ASRepositories[enumProduct.Invalid].GetVertragsversionAbnahmestellen(asids);
        }

        public void UpdateLiefertermine(IAbnahmestelle abnahmestelle, enumProduct produkt, DateTime lieferbeginn, DateTime lieferende, int aktivitaetsId, long userId)
        {
            abnahmestelle.Check4ArgumentNull(nameof(abnahmestelle));

            var history = new StringBuilder();
            const string empty = "";
            // Dates appear in history notes as day.month.year. The old value shows as an empty
            // string when none was set.
            const string format = "dd.MM.yyyy";
            if (abnahmestelle.Liefertermin != lieferbeginn)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.Liefertermin == null ? "" : abnahmestelle.Liefertermin.Value.Date.ToString(format),
                        lieferbeginn.ToString(format),
                        empty,
                        "Liefertermin")
                );
                // The entity is only changed in memory here. It is persisted together with any
                // other change in the single Update call at the end.
                abnahmestelle.Liefertermin = lieferbeginn;
            }

            // DateTime.MaxValue's date means "no end". When there is no stored end and the caller
            // passes that value, the whole block is skipped, so nothing is logged or changed.
            if (abnahmestelle.Lieferende is not null || lieferende.Date != DateTime.MaxValue.Date)
            {
                if (abnahmestelle.Lieferende != lieferende)
                {
                    history.AppendLine(
                       historyService.GetHistorieBemerkung(
                           abnahmestelle.Lieferende == null ? "" : abnahmestelle.Lieferende.Value.ToString(format),
                           lieferende.Date.Equals(DateTime.MaxValue.Date) ? "" : lieferende.ToString(format),
                           empty,
                           "Lieferende")
                    );

                    // The no-end value is stored as null rather than as MaxValue. Any other date
                    // is stored as passed, including its time part.
                    if (lieferende.Date.Equals(DateTime.MaxValue.Date))
                    {
                        abnahmestelle.Lieferende = null;
                    }
                    else
                    {
                        abnahmestelle.Lieferende = lieferende;
                    }
                }
            }

            // The builder stays empty when no field changed. In that case neither the repository
            // update nor the history insert happens. FirmenID must have a value, since .Value is
            // read.
            if (!string.IsNullOrWhiteSpace(history.ToString()))
            {
                ASRepositories[produkt].Update(abnahmestelle);
                historyService.Insert(abnahmestelle.FirmenID.Value, history.ToString(), aktivitaetsId, userId, "", abnahmestelle.ASID.ToString());
            }
        }


        public List<AbnahmestelleZaehlpunktMaloView> GetAbnahmestelleZaehlpunktMalo(IEnumerable<string> zaehlpunktOderMarktlokation)
        {
            return ASRepositories[enumProduct.Invalid].GetAbnahmestelleZaehlpunktMalo(zaehlpunktOderMarktlokation);
        }

        public ErrorOr<bool> UpdateGeplanteAblesung(AbnahmestelleZaehlpunktMaloView abnahmestelle, enumProduct produkt, string neueGeplanteAblesung, int aktivitaetsId, long userId)
        {

            abnahmestelle.Check4ArgumentNull(nameof(abnahmestelle));

            // An unchanged value returns true without touching the repository or history.
            if (abnahmestelle.GeplanteAblesung != neueGeplanteAblesung)
            {
                var update = ASRepositories[produkt].UpdateGeplanteAblesung(abnahmestelle.ASID, neueGeplanteAblesung);
                if (update.IsError)
                {
                    // On a repository error the errors go back to the caller and no history entry
                    // is written, so history only records successful writes.
                    return update.Errors;
                }
                // The view carries FirmenID as a plain value, unlike the entity-based updates,
                // which read FirmenID.Value.
                historyService.Insert(abnahmestelle.FirmenID, historyService.GetHistorieBemerkung(abnahmestelle.GeplanteAblesung, neueGeplanteAblesung, "Geplante Ablesung", ""), aktivitaetsId, userId, "", abnahmestelle.ASID.ToString());
            }
            return true;
        }

        public void UpdateVertragsTypProfil(IStromGasAbnahmestelle abnahmestelle, enumProduct produkt, int vertragstypId, int profilId, int aktivitaetsId, long userId)
        {
            abnahmestelle.Check4ArgumentNull(nameof(abnahmestelle));

            var history = new StringBuilder();
            const string empty = "";

            // The stored IDVertragsTyp and IDProfile are compared against ints but passed to
            // GetHistorieBemerkung as the old value, while the new ints are converted with
            // ToString.
            if (abnahmestelle.IDVertragsTyp != vertragstypId)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.IDVertragsTyp,
                        vertragstypId.ToString(),
                        empty,
                        "Vertragstyp"));
                abnahmestelle.IDVertragsTyp = vertragstypId;
            }

            if (abnahmestelle.IDProfile != profilId)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.IDProfile,
                        profilId.ToString(),
                        empty,
                        "Abnahmeprofil"));
                abnahmestelle.IDProfile = profilId;
            }

            // As with the delivery dates, a single Update and a single history entry cover both
            // fields, and they happen only if at least one field changed.
            if (!string.IsNullOrWhiteSpace(history.ToString()))
            {
                ASRepositories[produkt].Update(abnahmestelle);
                historyService.Insert(abnahmestelle.FirmenID.Value, history.ToString(), aktivitaetsId, userId, "", abnahmestelle.ASID.ToString());
            }
        }

        /// <summary>
        /// The four transitions run in this order. Each one's returned records are bulk-inserted
        /// into the status history before the next transition starts. Only the first step is
        /// limited to the given IDs.
        /// </summary>
        public void UpdateGasStatus(IEnumerable<long> asids)
        {
            InsertStatusinHistory(ASRepositories[enumProduct.Gas].UpdateGasASStatusVorgemerktZurBelieferung(asids), enumProduct.Gas);
            InsertStatusinHistory(ASRepositories[enumProduct.Gas].UpdateGasASStatusInBelieferung(), enumProduct.Gas);
            InsertStatusinHistory(ASRepositories[enumProduct.Gas].UpdateGasASStatusAbgemeldet(), enumProduct.Gas);
            InsertStatusinHistory(ASRepositories[enumProduct.Gas].UpdateGasASStatusVorgemerktZurBelieferung(), enumProduct.Gas);
        }

        /// <summary>
        /// Same pattern for electricity, but the parameterless Vorgemerkt step runs before
        /// Abgemeldet here, not after it.
        /// </summary>
        public void UpdateStromStatus(IEnumerable<long> asids)
        {
            InsertStatusinHistory(ASRepositories[enumProduct.Strom].UpdateStromASStatusVorgemerktZurBelieferung(asids), enumProduct.Strom);
            InsertStatusinHistory(ASRepositories[enumProduct.Strom].UpdateStromASStatusInBelieferung(), enumProduct.Strom);
            InsertStatusinHistory(ASRepositories[enumProduct.Strom].UpdateStromASStatusVorgemerktZurBelieferung(), enumProduct.Strom);
            InsertStatusinHistory(ASRepositories[enumProduct.Strom].UpdateStromASStatusAbgemeldet(), enumProduct.Strom);
        }

        /// <summary>
        /// Takes no IDs. Both transitions run on the SmartMeter repository with no filter passed.
        /// </summary>
        public void UpdateMSBStatus()
        {
            InsertStatusinHistory(ASRepositories[enumProduct.SmartMeter].UpdateMsbASStatusInBelieferung(), enumProduct.SmartMeter);
            InsertStatusinHistory(ASRepositories[enumProduct.SmartMeter].UpdateMsbASStatusAbgemeldet(), enumProduct.SmartMeter);
        }

        /// <summary>
        /// Every status transition ends here, so all status history rows are tagged with the
        /// product the transition ran for.
        /// </summary>
        void InsertStatusinHistory(List<ASHistoryInfo> asInfo, enumProduct enumProduct)
        {
            aSStatusHistorieService.BulkInsert(asInfo, enumProduct);
        }

        public ErrorOr<bool> UpdateVertragsversion(string neueVertragsversion, enumProduct product, string aktuelleVertragsversion, long firmenID, int aktivitaetsId, long userId, long asid)
        {
            // Same flow as UpdateGeplanteAblesung. The caller supplies the current value and
            // FirmenID, so no record is loaded first, and an equal value returns true with no
            // write.
            if (neueVertragsversion != aktuelleVertragsversion)
            {
                var update = ASRepositories[product].UpdateVertragsversion(asid, neueVertragsversion);
                if (update.IsError)
                {
                    return update.Errors;
                }
                historyService.Insert(firmenID, historyService.GetHistorieBemerkung(aktuelleVertragsversion, neueVertragsversion, "Vertragsversion", ""), aktivitaetsId, userId, "", asid.ToString());
            }
            return true;
        }

        public ErrorOr<bool> UpdateNetzprognose(decimal? neueNetzprognose, enumProduct product, decimal? aktuelleNetzprognose, long firmenID, int aktivitaetsId, long userId, long asid)
        {
            // Nullable comparison: null against null counts as unchanged, while null against any
            // number counts as a change and is written.
            if (neueNetzprognose != aktuelleNetzprognose)
            {
                var update = ASRepositories[product].UpdateNetzprognose(asid, neueNetzprognose);
                if (update.IsError)
                {
                    return update.Errors;
                }
                // Both values are formatted by GetDecimalAsString, so a null old or new forecast
                // appears as an empty string in the note.
                historyService.Insert(firmenID, historyService.GetHistorieBemerkung(GetDecimalAsString(aktuelleNetzprognose), GetDecimalAsString(neueNetzprognose), "Netzprognose", ""), aktivitaetsId, userId, "", asid.ToString());
            }
            return true;
        }
        public void UpdateZaehlerdaten(IAbnahmestelle abnahmestelle, enumProduct produkt, ZaehlerdatenImport zaehlerdaten, int aktivitaetsId, long userId)
        {
            abnahmestelle.Check4ArgumentNull(nameof(abnahmestelle));
            zaehlerdaten.Check4ArgumentNull(nameof(zaehlerdaten));

            var history = new StringBuilder();

            // Each meter field is checked on its own. Changed fields are copied onto the entity
            // and one note per change is collected for the single write at the end.
            if (abnahmestelle.Zaehlpunkt != zaehlerdaten.Zaehlpunkt)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.Zaehlpunkt,
                        zaehlerdaten.Zaehlpunkt,
                        "Zählpunkt"));
                abnahmestelle.Zaehlpunkt = zaehlerdaten.Zaehlpunkt;
            }

            if (abnahmestelle.Zaehlernummer != zaehlerdaten.Zaehlernummer)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.Zaehlernummer,
                        zaehlerdaten.Zaehlernummer,
                        "", ""));
                abnahmestelle.Zaehlernummer = zaehlerdaten.Zaehlernummer;
            }

            if (abnahmestelle.Marktlokation != zaehlerdaten.Marktlokation)
            {
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.Marktlokation,
                        zaehlerdaten.Marktlokation,
                        "", ""));
                abnahmestelle.Marktlokation = zaehlerdaten.Marktlokation;
            }

            if (abnahmestelle.NetzebeneID != zaehlerdaten.Netzebene)
            {
                // The same level field is labelled Druckstufe for GasAS records and Netzebene for
                // every other type.
                string systemText = abnahmestelle is GasAS ? "Druckstufe" : "Netzebene"; // gas heißt es anders
                history.AppendLine(
                    historyService.GetHistorieBemerkung(
                        abnahmestelle.NetzebeneID,
                        zaehlerdaten.Netzebene.ToString(),
                        systemText, ""));
                abnahmestelle.NetzebeneID = zaehlerdaten.Netzebene;
            }

            // Only records implementing IStromMsbAbnahmestelle have a meter level. For any other
            // type, the Zaehlerebene from the import is ignored.
            if (abnahmestelle is IStromMsbAbnahmestelle msb)
            {
                if (msb.ZaehlerebeneID != zaehlerdaten.Zaehlerebene)
                {
                    history.AppendLine(
                        historyService.GetHistorieBemerkung(
                            msb.ZaehlerebeneID,
                            zaehlerdaten.Zaehlerebene.ToString(),
                            "Zählerebene", ""));
                    msb.ZaehlerebeneID = zaehlerdaten.Zaehlerebene;
                }
            }
            // Nothing is written when the import matched every compared field.
            if (!string.IsNullOrWhiteSpace(history.ToString()))
            {
                ASRepositories[produkt].Update(abnahmestelle);
                historyService.Insert(abnahmestelle.FirmenID.Value, history.ToString(), aktivitaetsId, userId, "", abnahmestelle.ASID.ToString());
            }
        }

        public List<AbnahmestelleNetzprognoseView> GetAbnahmestellenNetzprognosen(IEnumerable<long> asids)
        {
            // A null ID list returns an empty list without calling the repository. An empty but
            // non-null list is still passed on.
            if (asids == null)
            {
                return new List<AbnahmestelleNetzprognoseView>();
            }

            return ASRepositories[enumProduct.Invalid].GetAbnahmestellenNetzprognosen(asids);
        }
        string GetDecimalAsString(decimal? wert)
        {
            if (wert == null)
            {
                return "";
            }
            // At most one decimal is kept and a leading zero is dropped, so 12.34 gives "12.3" and
            // 0.5 gives ".5". The separator follows the current culture.
            return wert.Value.ToString("##.#");
        }
    }
}
