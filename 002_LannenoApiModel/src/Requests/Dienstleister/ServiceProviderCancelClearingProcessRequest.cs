namespace Lanneno.Api.Model.Requests.Dienstleister
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class ServiceProviderCancelClearingProcessRequest
    {

    }
}
