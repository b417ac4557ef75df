namespace Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle
{
    /// <summary>
    /// Carries the strom delivery point to update.
    /// </summary>
    public class UpdateStromAbnahmestelleRequest
    {
        public global::Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle Strom { get; set; }
    }
}
