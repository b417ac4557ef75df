/*
 * Registers a Mapster mapping from the Bundesbank bank-data view to the Bankdaten entity. It
 * copies thirteen properties one to one, with no conversion.
 */
namespace lanneno.Data.Mapping.Bankdaten;

using System;
using Mapster;
using Entities.Bankdaten;
using Views.Bankdaten;

public class BundesbankBankdatenViewToBankdaten : IRegister
{
    public void Register(TypeAdapterConfig config)
    {
        // A null config throws here, before any mapping is registered.
        if (config == null)
        {
            throw new ArgumentNullException(nameof(config));
        }

        // Only the check-digit method pair differs in name: PruefzifferBerechnungMethode on the
        // entity and Pruefzifferberechnungsmethode on the view. It needs this explicit Map. The
        // other pairs share their names on both sides.
        config.NewConfig<BundesbankBankdatenView, Bankdaten>()
            .Map(dest => dest.Bankleitzahl, src => src.Bankleitzahl)
            .Map(dest => dest.Merkmal, src => src.Merkmal)
            .Map(dest => dest.Bezeichnung, src => src.Bezeichnung)
            .Map(dest => dest.PLZ, src => src.PLZ)
            .Map(dest => dest.Ort, src => src.Ort)
            .Map(dest => dest.Kurzbezeichnung, src => src.Kurzbezeichnung)
            .Map(dest => dest.PAN, src => src.PAN)
            .Map(dest => dest.BIC, src => src.BIC)
            .Map(dest => dest.PruefzifferBerechnungMethode, src => src.Pruefzifferberechnungsmethode)
            .Map(dest => dest.Datensatznummer, src => src.Datensatznummer)
            .Map(dest => dest.Aenderungskennzeichen, src => src.Aenderungskennzeichen)
            .Map(dest => dest.Bankleitzahlloeschung, src => src.Bankleitzahlloeschung)
            .Map(dest => dest.NachfolgeBankleitzahl, src => src.NachfolgeBankleitzahl);
    }
}
