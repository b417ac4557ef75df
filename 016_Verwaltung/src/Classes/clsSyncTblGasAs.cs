namespace Verwaltung.Classes
{
    /// <summary>
    /// Synchronisation of a Gas delivery point: table tblGasAS, rowversion column geaendert_am,
    /// key ID (as in lanneno.Data.Entities.AS.GasAS).
    /// </summary>
    public class clsSyncTblGasAs : clsSyncBase
    {
        public clsSyncTblGasAs() : base("tblGasAS", "geaendert_am", "ID")
        {
        }
    }
}
