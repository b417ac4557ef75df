/*
 * Builds a network type mapping list for one product. It reads a CRM network type table chosen by
 * the generic type and overlays manual corrections from Netztyp_crm_patch. GetNetztypZuordnung
 * resolves the table name, asks GetPatch for one column expression per patchable field, and maps
 * the rows to NetztypMappingView ordered by the raw name.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.AS.Views;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS
{
    public class NetztypCrmRepository
    {
        #region Singleton
        static NetztypCrmRepository mo_NetztypCrmRepository = null;
        NetztypCrmRepository()
        { }

        public static NetztypCrmRepository Current
        {
            get
            {
                if (mo_NetztypCrmRepository == null)
                {
                    mo_NetztypCrmRepository = new NetztypCrmRepository();
                }
                return mo_NetztypCrmRepository;
            }
        } //Current
        #endregion

        /// <summary>
        /// direkt aus der DB die aktuellen Netztypen holen mit: tabellenname für Query (TNetztypCrm, aus DataManagement) und Produkt
        /// </summary>
        /// <param name="produkt">Als selbe zahl appendend an query für Produkt</param>
        public List<NetztypMappingView> GetNetztypZuordnung<TNetztypCrm>(enumProduct produkt) where TNetztypCrm : class, INetztypCrm
        {
            // The table name comes from the EntityManager mapping of TNetztypCrm, so any mapped
            // INetztypCrm class can be queried with the same SQL.
            string tabellenname = EntityManager.GetTableName(typeof(TNetztypCrm));
           
            // The LEFT JOIN keeps source rows that have no patch, and only patch rows for the same
            // product match. A missing Created_on is replaced by a fixed fallback date. The
            // product enum's integer is both returned as the Produkt column and used in the join
            // condition.
            return SqlAccessor.GetList<NetztypMappingView>($"SELECT {tabellenname}.ID as Netztyp_crm_id, " +
                $"{tabellenname}.FirstSaleName as NetztypRaw, " +
                $"CreatedOn = ISNULL({tabellenname}.Created_on, '2020-01-15'), " +
                $"{GetPatch(tabellenname, "Netztyp")}, " +
                $"{GetPatch(tabellenname, "Spannungsebene")}, " +
                $"{GetPatch(tabellenname, "Netzbereich")}, " +
                $"{(int)produkt} as Produkt " +
                $"FROM {tabellenname} WITH (NOLOCK) " +
                $"LEFT JOIN Netztyp_crm_patch ON Netztyp_crm_patch.Netztyp_crm_id = {tabellenname}.ID AND Netztyp_crm_patch.Produkt = { (int)produkt } " +
                $"ORDER BY NetztypRaw");
        }


        /// <summary>
        /// Produces a column that prefers the patch value and falls back to the source table.
        /// Example: GetPatch("T", "Netzbereich") gives "ISNULL(Netztyp_crm_patch.Netzbereich,
        /// T.Netzbereich) as Netzbereich", so a null patch field keeps the original value.
        /// </summary>
        private string GetPatch(string tableName, string bereich)
        {
            return $"ISNULL(Netztyp_crm_patch.{bereich}, {tableName}.{bereich}) as {bereich}";
        }
    }
}
