namespace Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle
{
    /// <summary>
    /// Carries the gas delivery point to update.
    /// </summary>
    public class UpdateGasAbnahmestelleRequest
    {
        public global::Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle Gas { get; set; }
    }
}
