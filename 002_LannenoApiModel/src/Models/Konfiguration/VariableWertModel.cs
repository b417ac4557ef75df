namespace Lanneno.Api.Model.Models.Konfiguration
{
    /// <summary>
    /// The value of a configuration variable; Wert is null for an unknown name.
    /// </summary>
    public class VariableWertModel
    {
        public string Wert { get; set; }
    }
}
