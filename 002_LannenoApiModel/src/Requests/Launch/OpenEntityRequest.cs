/*
 * Pairs an entity Guid with a table name. EntityID may be null, and EntityFound defaults to false
 * until set.
 */
using System;

namespace Lanneno.Api.Model.Requests.Launch
{
    public class OpenEntityRequest
    {
        public Guid EntityGuid { get; set; }

        public string Table { get; set; }

        public long? EntityID { get; set; }

        public bool EntityFound { get; set; }
    }
}
