/*
 * Record of a SessionId, a VertragsId, a KuendigungZum date, a nested Kuendigungsgrund object that
 * may be null, and free text.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class VertragsKuendigung
    {
        public string SessionId { get; set; }
        public int VertragsId { get; set; }
        public DateTime KuendigungZum { get; set; }
        public Kuendigungsgrund Kuendigungsgrund { get; set; }
        public string Kuendigungsgrund_Beschreibung { get; set; }

    }
}
