namespace Lanneno.Api.Model.Filter.Kunden
{
    /// <summary>
    /// Selects customer categories; null values do not filter.
    /// </summary>
    public class KundenkategorieFilter
    {
        public int? KundenkategorieID { get; set; }
        public string KundenkategorieName { get; set; }
    }
}
