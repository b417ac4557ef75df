using System.Collections.Generic;

namespace Lanneno.Api.Model.Requests.Dienstleister
{
    /// <summary>
    /// The IDs of the service providers to load.
    /// </summary>
    public class GetDienstleisterRequest
    {
        public List<int> Dienstleister { get; set; }
    }
}
