/*
 * Maps tblPrioritaet to a Beschreibung text and a nullable ID. No key attribute is declared.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Prioritaet
{
    [TableName("tblPrioritaet")]
    public class Prioritaet
    {
        private string _beschreibung;

        private int? _id;

        public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }
        /// <summary>
        /// Nullable, so an unsaved instance has null here rather than 0.
        /// </summary>
        public int? ID { get => _id; set => _id = value; }
    }
}
