/*
 * Registers a Mapster rule that copies a Kontakt entity into a GeschaeftspartnerAnlageKontaktItem,
 * pairing destination members with source members whose names often differ. Register builds a
 * chain of setters in which each Map call adds one destination-from-source pair and returns the
 * setter the next pair is added to. Destination members not listed here are left to Mapster's
 * default matching by name. Nothing is mapped until Register has run against the TypeAdapterConfig
 * that later performs the adaptation.
 */
#nullable disable
using Lanneno.Kontakt.Api.Model.Models;
using Mapster;
using System;
using System.Linq.Expressions;

namespace lanneno.Data.Services.Kontakte.Mapping
{
    /// <summary>
    /// Implementing IRegister lets a TypeAdapterConfig apply this rule set by calling Register, so
    /// callers need no direct reference to the individual mappings.
    /// </summary>
    public class KontaktToGeschaeftspartnerAnlageKontaktItem : IRegister
    {
        /// <summary>
        /// Every mapping is written into the passed config, not a private one, so the rules only
        /// take effect for adaptations that use that same config instance.
        /// </summary>
        public void Register(TypeAdapterConfig config)
        {
            // Fails before any setting is made, so a null config never leaves a half-built rule
            // behind.
            if (config == null) throw new ArgumentNullException("config");
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>> expression1 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>>)(a => a.ExternerTeilnehmerID);
            Expression<Func<Entities.Kontakt.Kontakt, long?>> expression2 = (Expression<Func<Entities.Kontakt.Kontakt, long?>>)(g => g.ExternerTeilnehmerID);
            // NewConfig starts a fresh rule for this source and destination pair, replacing
            // earlier settings for it in this config; the null condition means the value is always
            // copied, with no per-object test.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> typeAdapterSetter = config.NewConfig<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem>().Map<long?, long?>(expression1, expression2, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>> expression3 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>>)(a => a.MitarbeiterID);
            Expression<Func<Entities.Kontakt.Kontakt, long?>> expression4 = (Expression<Func<Entities.Kontakt.Kontakt, long?>>)(g => g.MitarbeiterID);
            // Each Map returns the setter it was called on, so the chain keeps growing one rule; a
            // second Map for the same destination member would override the first.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter1 = typeAdapterSetter.Map<long?, long?>(expression3, expression4, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, DateTime?>> expression5 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, DateTime?>>)(a => a.WiedervorlagenDatum);
            Expression<Func<Entities.Kontakt.Kontakt, DateTime?>> expression6 = (Expression<Func<Entities.Kontakt.Kontakt, DateTime?>>)(g => g.WVDatum);
            // Source and destination names differ here, so name matching alone would not connect
            // them; a Kontakt whose WVDatum is null yields a null WiedervorlagenDatum, since both
            // sides are nullable.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter2 = setter1.Map<DateTime?, DateTime?>(expression5, expression6, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, string>> expression7 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, string>>)(a => a.Stichwort);
            Expression<Func<Entities.Kontakt.Kontakt, string>> expression8 = (Expression<Func<Entities.Kontakt.Kontakt, string>>)(g => g.Strichwort);
            // Stichwort is filled from the source member Strichwort; without this line the
            // destination would be matched by name only and would not pick this value up.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter3 = setter2.Map<string, string>(expression7, expression8, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>> expression9 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>>)(a => a.Kontaktart);
            Expression<Func<Entities.Kontakt.Kontakt, long?>> expression10 = (Expression<Func<Entities.Kontakt.Kontakt, long?>>)(g => g.Kontaktart);
            // Same name on both sides; the explicit rule still pins the pairing even if other
            // settings in the config would change name matching.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter4 = setter3.Map<long?, long?>(expression9, expression10, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>> expression11 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>>)(a => a.KontaktStatus);
            Expression<Func<Entities.Kontakt.Kontakt, long?>> expression12 = (Expression<Func<Entities.Kontakt.Kontakt, long?>>)(g => g.Status);
            // The destination KontaktStatus takes the source's Status value as is, a long? copied
            // without conversion.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter5 = setter4.Map<long?, long?>(expression11, expression12, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, string>> expression13 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, string>>)(a => a.Info);
            Expression<Func<Entities.Kontakt.Kontakt, string>> expression14 = (Expression<Func<Entities.Kontakt.Kontakt, string>>)(g => g.Info);
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter6 = setter5.Map<string, string>(expression13, expression14, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, short?>> expression15 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, short?>>)(a => a.BearbeitungsstatusId);
            Expression<Func<Entities.Kontakt.Kontakt, short?>> expression16 = (Expression<Func<Entities.Kontakt.Kontakt, short?>>)(g => g.IDBearbeitungsstatus);
            // A short? on both sides, so no narrowing or widening happens; an entity value of 3
            // arrives as 3.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter7 = setter6.Map<short?, short?>(expression15, expression16, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>> expression17 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>>)(a => a.Prioritaet);
            Expression<Func<Entities.Kontakt.Kontakt, int?>> expression18 = (Expression<Func<Entities.Kontakt.Kontakt, int?>>)(g => g.Prio);
            // Prioritaet is read from Prio, keeping nulls as nulls because both members are int?.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter8 = setter7.Map<int?, int?>(expression17, expression18, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>> expression19 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>>)(a => a.WiedervorlagenArtId);
            Expression<Func<Entities.Kontakt.Kontakt, int?>> expression20 = (Expression<Func<Entities.Kontakt.Kontakt, int?>>)(g => g.IDVW_Art);
            // Source IDVW_Art feeds WiedervorlagenArtId; the types match, so the value is copied
            // without conversion.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter9 = setter8.Map<int?, int?>(expression19, expression20, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, bool?>> expression21 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, bool?>>)(a => a.EnthaeltHinweisExternerTeilnehmer);
            Expression<Func<Entities.Kontakt.Kontakt, bool?>> expression22 = (Expression<Func<Entities.Kontakt.Kontakt, bool?>>)(g => g.HinweisExternerTeilnehmer);
            // The two boolean flags are nullable on both sides, so a missing source flag stays
            // null rather than becoming false.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter10 = setter9.Map<bool?, bool?>(expression21, expression22, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, bool?>> expression23 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, bool?>>)(a => a.EnthaeltHinweisMitarbeiter);
            Expression<Func<Entities.Kontakt.Kontakt, bool?>> expression24 = (Expression<Func<Entities.Kontakt.Kontakt, bool?>>)(g => g.HinweisMitarbeiter);
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter11 = setter10.Map<bool?, bool?>(expression23, expression24, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>> expression25 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, long?>>)(a => a.PreviousKontaktId);
            Expression<Func<Entities.Kontakt.Kontakt, long?>> expression26 = (Expression<Func<Entities.Kontakt.Kontakt, long?>>)(g => g.PreviousKontaktID);
            // Links the item to an earlier Kontakt by copying PreviousKontaktID into
            // PreviousKontaktId; only the letter case differs.
            TypeAdapterSetter<Entities.Kontakt.Kontakt, GeschaeftspartnerAnlageKontaktItem> setter12 = setter11.Map<long?, long?>(expression25, expression26, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
            Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>> expression27 = (Expression<Func<GeschaeftspartnerAnlageKontaktItem, int?>>)(a => a.KorrespondenzTypId);
            Expression<Func<Entities.Kontakt.Kontakt, int?>> expression28 = (Expression<Func<Entities.Kontakt.Kontakt, int?>>)(g => g.KorrespondenzTypID);
            // The returned setter is not kept because each Map call writes into the config it came
            // from; this is the last pair added.
            setter12.Map<int?, int?>(expression27, expression28, (Expression<Func<Entities.Kontakt.Kontakt, bool>>)null);
        }
    }
}
