namespace Lanneno.Api.Model.Filter.Dienstleister
{
    /// <summary>
    /// Selects the service provider idents of a business partner.
    /// </summary>
    public class DienstleisterIdentFilter
    {
        public int? GeschaeftspartnerID { get; set; }
    }
}
