namespace Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle
{
    /// <summary>
    /// Carries the strom delivery point to create.
    /// </summary>
    public class CreateStromAbnahmestelleRequest
    {
        public global::Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle Strom { get; set; }
    }
}
