/*
 * Names the contacts to delete by ids and/or Guids, together with BearbeitetVon.
 */
namespace Lanneno.Kontakt.Api.Model.RequestBodies
{
    using System;

    public class KontaktLoeschenRequestBody
    {
        public long[] KontaktIds { get; set; }

        public Guid[] KontaktGuids { get; set; }

        public long BearbeitetVon { get; set; }
    }
}
