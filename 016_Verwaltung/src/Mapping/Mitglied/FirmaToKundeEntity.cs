/*
 * Registers a Mapster rule copying a Firma into a KundeEntity, with Firmenname filling Firma and
 * Prioritaet filling prioritaet.
 */
using System;
using Mapster;
using lanneno.Data.Entities.Kunden;
using Lanneno.Api.Model.Models.Firma;

namespace Verwaltung.Mapping.Mitglied
{
    public class FirmaToKundeEntity : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            if (config is null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // Only members whose names differ need Map calls; same-named members follow Mapster's
            // default matching.
            config.NewConfig<Firma, KundeEntity>().

                Map(dest => dest.Firma, src => src.Firmenname).
                Map(dest => dest.prioritaet, src => src.Prioritaet);
        }
    }
}
