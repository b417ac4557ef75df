/*
 * Data row tagged tblLadeOrderPositionLeistung that links IDOrderPosition to IDLeistung under an
 * auto-increment long ID.
 */
using lanneno.Data.Attributes;


namespace lanneno.Data.Entities.LadeAS.LadeLeistung
{
    [TableName("tblLadeOrderPositionLeistung")]
    public class LadeOrderPositionLeistung
    {
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        public int IDLeistung { get; set; }
        public long IDOrderPosition { get; set; }
        /// <summary>
        /// Position is nullable, so a row can exist without any ordering value.
        /// </summary>
        public int? Position { get; set; }
    }
}
