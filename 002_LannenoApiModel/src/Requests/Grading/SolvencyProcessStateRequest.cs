namespace Lanneno.Api.Model.Requests.Grading
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class SolvencyProcessStateRequest
    {

    }
}
