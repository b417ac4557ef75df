namespace Lanneno.Api.Model.Filter.Risiko
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class RisikoBewertungFilter
    {

    }
}
