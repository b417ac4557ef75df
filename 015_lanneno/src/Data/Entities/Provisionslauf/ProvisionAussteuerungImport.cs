/*
 * Carries no TableName attribute, unlike its sibling entities. It holds Produkt, ProvisionsTyp,
 * Hierarchie and VPID as strings under an auto-increment key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provisionslauf
{
    public class ProvisionAussteuerungImport
    {
        private int _provisionAussteuerungImportID;

        [PrimaryKeyAutoIncrement]
        public int ProvisionAussteuerungImportID { get => _provisionAussteuerungImportID; set => _provisionAussteuerungImportID = value; }
        /// <summary>
        /// These values are kept as raw strings rather than IDs.
        /// </summary>
        public string Produkt { get; set; }
        public string ProvisionsTyp { get; set; }
        public string Hierarchie { get; set; }
        public string VPID { get; set; }
    }
}
