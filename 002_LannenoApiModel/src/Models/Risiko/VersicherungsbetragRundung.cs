using System;

namespace Lanneno.Api.Model.Models.Risiko
{
    /// <summary>
    /// Rounding of the insured amount for a risk amount range and service provider (mapped to 015's RisikoVersicherung).
    /// </summary>
    public class VersicherungsbetragRundung
    {
        public int PrimaryKeyID { get; set; }
        public decimal RisikoBetragVon { get; set; }
        public decimal RisikoBetragBis { get; set; }
        public int DienstleisterID { get; set; }
        public long RundungsBetrag { get; set; }
        public DateTime GueltigVon { get; set; }
        public DateTime GueltigBis { get; set; }
        public bool Inaktiv { get; set; }
    }
}
