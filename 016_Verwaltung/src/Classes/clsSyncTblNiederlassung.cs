namespace Verwaltung.Classes
{
    /// <summary>
    /// Synchronisation of a Strom delivery point: table tblNiederlassung, rowversion column
    /// geaendert_am, key ID (as in lanneno.Data.Entities.AS.StromAS).
    /// </summary>
    public class clsSyncTblNiederlassung : clsSyncBase
    {
        public clsSyncTblNiederlassung() : base("tblNiederlassung", "geaendert_am", "ID")
        {
        }
    }
}
