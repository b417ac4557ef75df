/*
 * Registers a Mapster rule that builds the request from the view, where Produkt is set from the
 * view's numeric ProduktID instead of its text.
 */
using System;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using Mapster;


namespace Verwaltung.Mapping.Geschaeftspartner
{
    public class GeschaeftspartnerZuAbnahmestelleViewToGeschaeftspartnerZuAbnahmestelleRequest  : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            config.NewConfig<GeschaeftspartnerZuAbnahmestelleView, GeschaeftspartnerZuAbnahmestelleRequest>()

                .Map(dest => dest.Produkt, src => (enumProduct)src.ProduktID);

        }

    }
}
