namespace Lanneno.Api.Model.Models.Konfiguration
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class VariableWertPageModel
    {

    }
}
