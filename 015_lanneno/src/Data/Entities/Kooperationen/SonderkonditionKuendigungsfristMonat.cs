/*
 * Lookup row whose ID matches Sonderkondition.KuendigungsfristMonatID; the month value itself is
 * nullable.
 */
namespace lanneno.Data.Entities.Kooperationen
{
    public class SonderkonditionKuendigungsfristMonat
    {
        #region Database Fields
        public int SonderkonditionKuendigungsfristMonatID { get; set; }
        public int? KuendigungsfristMonat { get; set; }
        #endregion
    }
}
