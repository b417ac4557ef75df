namespace Lanneno.Api.Model.Models.Risiko
{
    /// <summary>
    /// Joined with its twin in 015: the same record under the name the API callers use; its members are the twin's.
    /// </summary>
    public class RisikoBewertungGeschaeftspartner : lanneno.Data.Entities.Risikomanagement.RisikoBewertungGeschaeftspartner
    {
    }
}
