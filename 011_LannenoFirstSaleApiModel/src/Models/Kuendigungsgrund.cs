/*
 * Id and text pair, nested as the reason object in VertragsKuendigung.
 */
namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Kuendigungsgrund
    {
        public int KuendigungsgrundId { get; set; }
        public string Bezeichnung { get; set; }
    }
}
