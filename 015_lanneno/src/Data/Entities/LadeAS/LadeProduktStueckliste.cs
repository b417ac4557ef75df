/*
 * Data class with no TableName or key attribute, even though the attributes namespace is imported.
 */
using lanneno.Data.Attributes;


namespace lanneno.Data.Entities.LadeAS
{
    public class LadeProduktStueckliste
    {
        public bool deleted { get; set; }
        public string Description { get; set; }
        public long ID { get; set; }
        public int IDLadeTurnus { get; set; }
        /// <summary>
        /// IDParent is a non-nullable long, so a row with IsRoot true still holds a value here, 0
        /// if never set.
        /// </summary>
        public long IDParent { get; set; }
        public long IDProduct { get; set; }
        public bool IsRoot { get; set; }
        public bool optional { get; set; }
        public int PositionOrder { get; set; }
        /// <summary>
        /// price, quantity and Tax are decimals that default to 0 when not set.
        /// </summary>
        public decimal price { get; set; }
        public decimal quantity { get; set; }
        public decimal Tax { get; set; }
    }
}
