/*
 * Plain data holder for one workflow step from ASStatusIDCurrent to ASStatusIDNext, carrying an
 * IDProdukt and its own ID.
 */
namespace lanneno.Data.Entities.AS
{
    public class AbnahmestellenStatusWorkflow
    {
        public int ASStatusIDCurrent { get; set; }
        public int ASStatusIDNext { get; set; }
        public int ID { get; set; }
        public int IDProdukt { get; set; }
        public AbnahmestellenStatusWorkflow()
        {

        }
    }
}
