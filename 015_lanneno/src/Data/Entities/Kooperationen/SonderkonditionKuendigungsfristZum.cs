/*
 * Lookup row for notice dates; its ID property is spelled SonderkonditionenKuendigungsfristZumID,
 * unlike Sonderkondition.KuendigungsfristZumID.
 */
namespace lanneno.Data.Entities.Kooperationen
{
    public class SonderkonditionKuendigungsfristZum
    {
        #region Database Fields
        public int SonderkonditionenKuendigungsfristZumID { get; set; }
        public string KuendigungsfristZum { get; set; }
        #endregion
    }
}
