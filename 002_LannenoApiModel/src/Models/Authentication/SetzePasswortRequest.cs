namespace Lanneno.Api.Model.Models.Authentication
{
    /// <summary>
    /// Sets a user's password; AltesPasswort may be null.
    /// </summary>
    public class SetzePasswortRequest
    {
        public string AltesPasswort { get; set; }
        public string NeuesPasswort { get; set; }
    }
}
