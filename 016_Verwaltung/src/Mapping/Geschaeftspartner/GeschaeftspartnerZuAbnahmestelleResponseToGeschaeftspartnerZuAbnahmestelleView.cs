using System;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using Lanneno.Api.Model.Models.Geschaeftspartner.Responses;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using Mapster;


namespace Verwaltung.Mapping.Geschaeftspartner
{
    public class GeschaeftspartnerZuAbnahmestelleResponseToGeschaeftspartnerZuAbnahmestelleView : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // The response (joined with the 015 entity) carries Produkt as text and ProduktID as its
            // number, so both are taken over as they are.
            config.NewConfig<GeschaeftspartnerZuAbnahmestelleResponse, GeschaeftspartnerZuAbnahmestelleView>()

                .Map(dest => dest.ProduktID, src => src.ProduktID)
                .Map(dest => dest.Produkt, src => src.Produkt);

        }

    }
}
