namespace Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle
{
    /// <summary>
    /// Carries the gas delivery point to create.
    /// </summary>
    public class CreateGasAbnahmestelleRequest
    {
        public global::Lanneno.Api.Model.Models.Abnahmestelle.GasAbnahmestelle Gas { get; set; }
    }
}
