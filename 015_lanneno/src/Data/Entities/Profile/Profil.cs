/*
 * Maps tblProfile through the data-annotations Table attribute. It holds an integer key and a
 * Beschreibung.
 */
using lanneno.Data.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace lanneno.Data.Entities.Profile
{
    [Table("tblProfile")]
    public class Profil
    {
        private string _beschreibung;

        private int _id;

        public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }

        /// <summary>
        /// Plain PrimaryKey without auto-increment, like ProduktEntity.
        /// </summary>
        [PrimaryKey]
        public int ID { get => _id; set => _id = value; }
    }
}
