/*
 * Lookup row pairing a type ID with its Bezeichnung, matching SonderkonditionTypID.
 */
namespace lanneno.Data.Entities.Kooperationen
{
    public class Sonderkonditionstyp
    {
        #region Database Fields
        public int SonderkonditionstypID { get; set; }
        public string Bezeichnung { get; set; }
        #endregion
    }
}
