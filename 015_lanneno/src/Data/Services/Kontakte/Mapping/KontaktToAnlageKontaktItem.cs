/*
 * Registers a one-way Mapster mapping from the Kontakt entity to the API's KontaktAnlageItem, so
 * adapting a Kontakt with this config fills the item. Each Map call pairs a destination member
 * with a source member. Members not listed fall back to Mapster's default matching by name.
 */
using System;
using System.Linq.Expressions;
using lanneno.Data.Entities.Kontakt;
using Lanneno.Kontakt.Api.Model;
using Mapster;

namespace lanneno.Data.Services.Kontakte.Mapping
{
    /// <summary>
    /// Mapster calls Register on IRegister types when a TypeAdapterConfig is scanned for them or
    /// has them applied.
    /// </summary>
    public class KontaktToAnlageKontaktItem : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            // A null config fails at once with ArgumentNullException instead of a
            // NullReferenceException inside the chain below.
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // NewConfig drops any earlier settings for this source/destination pair, so the rules
            // below are the whole explicit mapping. Several source members have different names,
            // for example Strichwort goes to Stichwort and Status to KontaktStatus, so default
            // name matching would leave those destination members unset. Only this direction is
            // configured, not the reverse.
            config.NewConfig<Entities.Kontakt.Kontakt, KontaktAnlageItem>()
                // foreign key fields
                .Map(dest => dest.FirmaId, source => source.IDFirma)
                .Map(dest => dest.ASID, source => source.IDNiederlassung)
                // externer teilnehmer
                .Map(dest => dest.ExternerTeilnehmerID, source => source.ExternerTeilnehmerID)
                // mitarbeiter
                .Map(dest => dest.MitarbeiterID, source => source.MitarbeiterID)
                // wiedervorlagendatum
                .Map(dest => dest.WiedervorlagenDatum, source => source.WVDatum)

                // fields needing explicit mapping
                .Map(dest => dest.Stichwort, source => source.Strichwort)
                // kontaktart
                .Map(dest => dest.Kontaktart, source => source.Kontaktart)
                // kontaktstatus
                .Map(dest => dest.KontaktStatus, source => source.Status)
                // info
                .Map(dest => dest.Info, source => source.Info)
                // bearbeitungsstatus
                .Map(dest => dest.BearbeitungsstatusId, source => source.IDBearbeitungsstatus)
                // prioritaet
                .Map(dest => dest.Prioritaet, source => source.Prio)
                // erstkontakt am
                .Map(dest => dest.ErstkontaktAm, source => source.TelDatum)
                // terminmitgeschaeftsfuehrer
                .Map(dest => dest.TerminMitGeschaeftsfuehrerGewuenschtId, source => source.GF)
                // wiedervorlagenart
                .Map(dest => dest.WiedervorlagenArtId, source => source.IDVW_Art)
                // hinweise
                .Map(dest => dest.EnthaeltHinweisExternerTeilnehmer, source => source.HinweisExternerTeilnehmer)
                .Map(dest => dest.EnthaeltHinweisMitarbeiter, source => source.HinweisMitarbeiter)
                .Map(dest => dest.PreviousKontaktId, source => source.PreviousKontaktID)
                .Map(dest => dest.KorrespondenzTypId, source => source.KorrespondenzTypID)
                .Map(dest => dest.Bemerkung, source => source.Bemerkung)
                .Map(dest => dest.InsolvenzId, source => source.InsolvenzID);
        }
    }
}
