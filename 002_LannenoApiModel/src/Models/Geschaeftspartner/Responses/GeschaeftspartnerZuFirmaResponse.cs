namespace Lanneno.Api.Model.Models.Geschaeftspartner.Responses
{
    /// <summary>
    /// Joined with its twin in 015: the same record under the name the API callers use; its members are the twin's.
    /// </summary>
    public class GeschaeftspartnerZuFirmaResponse : lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartnerZuFirma
    {
    }
}
