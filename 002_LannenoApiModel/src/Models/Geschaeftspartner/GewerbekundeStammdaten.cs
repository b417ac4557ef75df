namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// Master data of a commercial customer.
    /// </summary>
    public class GewerbekundeStammdaten
    {
        public string GeschaeftspartnerName { get; set; }
    }
}
