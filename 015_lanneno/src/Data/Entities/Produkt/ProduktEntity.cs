/*
 * Maps tblProdukt through the data-annotations Table attribute instead of TableName. It holds an
 * integer key and a Beschreibung.
 */
using lanneno.Data.Attributes;
using System.ComponentModel.DataAnnotations.Schema;

namespace lanneno.Data.Entities.Produkt
{
    [Table("tblProdukt")]
    public class ProduktEntity
    {
        private string _beschreibung;

        private int _id;

        public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }

        /// <summary>
        /// Plain PrimaryKey, not PrimaryKeyAutoIncrement, so the ID is not marked as generated.
        /// </summary>
        [PrimaryKey]
        public int ID { get => _id; set => _id = value; }
    }
}
