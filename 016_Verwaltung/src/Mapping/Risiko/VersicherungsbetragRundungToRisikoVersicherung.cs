/*
 * Registers a Mapster rule that maps VersicherungsbetragRundung to RisikoVersicherung and copies
 * PrimaryKeyID into IDPrimaryKey.
 */
using Lanneno.Api.Model.Models.Risiko;
using Mapster;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Extensions;




namespace Verwaltung.Mapping.Risiko
{
    public class VersicherungsbetragRundungToRisikoVersicherung : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            config.Check4ArgumentNull(nameof(config));
            // Other members are matched by name, so only the differently named key needs an
            // explicit Map.
            config.NewConfig<VersicherungsbetragRundung, RisikoVersicherung>().

                Map(dest => dest.IDPrimaryKey, src => src.PrimaryKeyID);
        }
    }
}
