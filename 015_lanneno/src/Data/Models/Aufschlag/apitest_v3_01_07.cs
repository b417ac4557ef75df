/*
 * Holds a surcharge update model with a flat text form, a success flag paired with error messages,
 * and a Mapster registration that turns a business-partner risk request into a repository filter.
 * The mapping copies most fields one to one and widens the single product value into a list of
 * products.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Mapster;
using lanneno.Data.Models.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;

namespace lanneno.Data.Models.Aufschlag
{
    public class UpdateAufschlag
    {
        public DateTime GueltigAb { get; set; }
        public enumProduct Produkt { get; set; }
        public int? MitgliederKategorieID { get; set; }
        public long? SummeJahresVerbrauch { get; set; }
        public decimal? AufschlagsWert { get; set; }
        public long AsId { get; set; }
        public lanneno.Data.Enums.LeistungsentgeltArt? Leistungsentgelt { get; set; }
        public bool CheckData { get; set; }
        public long UserId { get; set; }

        /// <summary>
        /// Writes all nine values in declaration order with no separators, so they run together;
        /// for example, CheckData true and UserId 5 end the text as "True5". A null nullable value
        /// adds nothing.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("").Append((object)GueltigAb).Append("");
            builder.Append("").Append((object)Produkt).Append("");
            builder.Append("").Append((object)MitgliederKategorieID).Append("");
            builder.Append("").Append((object)SummeJahresVerbrauch).Append("");
            builder.Append("").Append((object)AufschlagsWert).Append("");
            builder.Append("").Append(AsId).Append("");
            builder.Append("").Append((object)Leistungsentgelt).Append("");
            builder.Append("").Append(CheckData).Append("");
            builder.Append("").Append(UserId);
            return builder.ToString();
        }
    }
}

namespace lanneno.Data.Models.Allgemein
{
    public class ResponseItem
    {
        public bool Success { get; set; }
        public IEnumerable<string> ErrorMessages { get; set; }

        /// <summary>
        /// Both values are stored as given, and errorMessages is not checked for null.
        /// </summary>
        public ResponseItem(bool success, IEnumerable<string> errorMessages)
        {
            Success = success;
            ErrorMessages = errorMessages;
        }
    }
}

namespace lanneno.Data.Mapping.Risikomanagement
{
    public class RisikoBewertungGeschaeftspartnerRequestToRisikoBewertungGeschaeftspartnerFilter : IRegister
    {
        public void Register(TypeAdapterConfig config)
        {
            // Only Produkte is converted: the request's product is cast to enumProduct and
            // expanded by GetProdukte. Every other listed field is copied directly.
            config.NewConfig<RisikoBewertungGeschaeftspartnerRequest, RisikoBewertungGeschaeftspartnerFilter>()
                .Map(dest => dest.RisikoVon, src => src.RisikoVon)
                .Map(dest => dest.RisikoBis, src => src.RisikoBis)
                .Map(dest => dest.Produkte, src => GetProdukte((enumProduct)src.Produkt))
                .Map(dest => dest.FirmaID, src => src.FirmaID)
                .Map(dest => dest.Mitgliedsnummer, src => src.Mitgliedsnummer)
                .Map(dest => dest.ASID, src => src.ASID)
                .Map(dest => dest.Name, src => src.Name)
                .Map(dest => dest.Inaktiv, src => src.Inaktiv);
        }

        /// <summary>
        /// Strom or Gas gives a one-item list, Strom_Gas gives [Strom, Gas], and any other value
        /// gives an empty list rather than null.
        /// </summary>
        private List<enumProduct> GetProdukte(enumProduct produkt)
        {
            List<enumProduct> produkte = new List<enumProduct>();

            if (produkt == enumProduct.Strom || produkt == enumProduct.Gas)
            {
                produkte.Add(produkt);
            }
            else if (produkt == enumProduct.Strom_Gas)
            {
                produkte.Add(enumProduct.Strom);
                produkte.Add(enumProduct.Gas);
            }

            return produkte;
        }
    }
}
