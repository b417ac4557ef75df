/*
 * Contact-creation model that adds a GeschaeftspartnerId to the base fields.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    using System.ComponentModel.DataAnnotations;

    public class GeschaeftspartnerAnlageKontaktItem : AnlageKontaktBaseModel
    {
        public int GeschaeftspartnerId { get; set; }
    }
}
