/*
 * Plain data holder describing one status: its ASStatusID, name, active flag, a CubewareID and a
 * first-sale auto-workflow flag.
 */
namespace lanneno.Data.Entities.AS
{
    public class AbnahmestellenStatus
    {
        public bool Aktiv { get; set; }
        public int ASStatusID { get; set; }
        public int CubewareID { get; set; }
        public bool IstFirstSaleAutoWorkflowStatus { get; set; }
        public string Name { get; set; }
        public AbnahmestellenStatus()
        {

        }
    }
}
