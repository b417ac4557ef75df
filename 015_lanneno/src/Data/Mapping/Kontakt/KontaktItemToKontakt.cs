/*
 * Defines a Mapster mapping from the API's KontaktItem model to the Kontakt entity, naming the
 * source member explicitly for each listed destination property, both where the names differ and
 * where they match.
 */
using Lanneno.Kontakt.Api.Model;
using Mapster;

namespace lanneno.Data.Mapping.Kontakt
{
    public class KontaktItemToKontakt : IRegister
    {
        /// <summary>
        /// Called when a TypeAdapterConfig scans or applies this register; from then on these rules
        /// govern every KontaktItem-to-Kontakt adaptation made with that config.
        /// </summary>
        public void Register(TypeAdapterConfig config)
        {
            // NewConfig replaces any earlier rules for this type pair. Several targets take
            // renamed sources, such as Erstelldatum from AngelegtAm, GeaendertAm from
            // BearbeitetAm, ID from KontaktId and Strichwort from Stichwort; unlisted destination
            // members fall back to Mapster's name matching.
            config.NewConfig<KontaktItem, lanneno.Data.Entities.Kontakt.Kontakt>()
                .Map(dest => dest.AngelegtVon, src => src.AngelegtVon)
                .Map(dest => dest.BearbeitetVon, src => src.BearbeitetVon)
                .Map(dest => dest.Bearbeitungsdatum, src => src.Bearbeitungsdatum)
                .Map(dest => dest.Datum, src => src.Datum)
                .Map(dest => dest.Erstelldatum, src => src.AngelegtAm)
                .Map(dest => dest.ExternerTeilnehmerID, src => src.ExternerTeilnehmerID)
                .Map(dest => dest.GeaendertAm, src => src.BearbeitetAm)
                .Map(dest => dest.HinweisExternerTeilnehmer, src => src.EnthaeltHinweisExternerTeilnehmer)
                .Map(dest => dest.HinweisMitarbeiter, src => src.EnthaeltHinweisMitarbeiter)
                .Map(dest => dest.ID, src => src.KontaktId)
                .Map(dest => dest.IDBearbeitungsstatus, src => src.BearbeitungsstatusId)
                .Map(dest => dest.IDVW_Art, src => src.WiedervorlagenArtId)
                .Map(dest => dest.Info, src => src.Info)
                .Map(dest => dest.Kontaktart, src => src.Kontaktart)
                .Map(dest => dest.KorrespondenzTypID, src => src.KorrespondenzTypId)
                .Map(dest => dest.MitarbeiterID, src => src.MitarbeiterID)
                .Map(dest => dest.PreviousKontaktID, src => src.PreviousKontaktId)
                .Map(dest => dest.Prio, src => src.Prioritaet)
                .Map(dest => dest.Status, src => src.KontaktStatus)
                .Map(dest => dest.Strichwort, src => src.Stichwort)
                .Map(dest => dest.WVDatum, src => src.WiedervorlagenDatum);
        }
    }
}
