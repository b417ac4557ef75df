namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// Model of the REST API; frmMitglieder reads the business partner's ID.
    /// </summary>
    public class GeschaeftspartnerModel
    {
        public int GeschaeftspartnerID { get; set; }
    }
}
