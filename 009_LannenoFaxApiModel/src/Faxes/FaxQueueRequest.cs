/*
 * Data for queuing one fax: recipient number, attached files and priority, with defaults so unset
 * values start empty or Normal.
 */
using System.Collections.Generic;
using System.Linq;

namespace Lanneno.Fax.Api.Model.Faxes
{
    public class FaxQueueRequest
    {
        public string PhoneNumber { get; set; } = string.Empty;

        public IEnumerable<File> Attachments { get; set; } = Enumerable.Empty<File>();

        public Priority Priority { get; set; } = Priority.Normal;
    }
}
