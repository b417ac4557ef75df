/*
 * Holds the commission and tax details for one special condition, tagged for
 * tblSonderkonditionenProvision with an auto-increment int key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    [TableName("tblSonderkonditionenProvision")]
    public class SonderkonditionenProvision
    {
        /// <summary>
        /// This empty constructor adds nothing beyond default initialisation.
        /// </summary>
        public SonderkonditionenProvision()
        {
        }

        [PrimaryKeyAutoIncrement]
        public int SonderkonditionenProvisionID { get; set; }
        public int SonderkonditionID { get; set; }
        public string UStID { get; set; }
        public string StNummer { get; set; }
        public decimal? ProvisionCent { get; set; }
        public decimal? ProvisionProzent { get; set; }
        /// <summary>
        /// Kleinunternehmer is a plain bool, so an unset value reads false.
        /// </summary>
        public bool Kleinunternehmer { get; set; }
        public string Email { get; set; }
    }
}
