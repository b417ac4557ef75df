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

            // The enum Produkt is split into its numeric value for ProduktID and its member name
            // as text for Produkt.
            config.NewConfig<GeschaeftspartnerZuAbnahmestelleResponse, GeschaeftspartnerZuAbnahmestelleView>()

                .Map(dest => dest.ProduktID, src => (int)src.Produkt)
                .Map(dest => dest.Produkt, src => src.Produkt.ToString());

        }

    }
}
