/*
 * Plain data holder pairing an int ASStatusID with a long ID.
 */
namespace lanneno.Data.Entities.AS
{
    public class ASHistoryInfo
    {
        public int ASStatusID { get; set; }
        public long ID { get; set; }

        public ASHistoryInfo()
        {

        }
    }
}
