namespace Lanneno.Api.Model.Models.Grading
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class PrivatkundeDetails
    {

    }
}
