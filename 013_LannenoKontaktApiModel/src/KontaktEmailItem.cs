/*
 * Stored contact e-mail: the base e-mail fields plus its own id, the owning KontaktId, GesendetAm
 * and AnhaengeDateinamen as one string.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class KontaktEmailItem : KontaktEmailAnlageItem
    {
        public int KontaktEmailId { get; set; }

        public long KontaktId { get; set; }

        public DateTime GesendetAm { get; set; }

        public string AnhaengeDateinamen { get; set; }
    }
}
