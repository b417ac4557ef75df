/*
 * Sets print options and reads credit-note types and user-group hierarchies through stored
 * procedures. Three static SetDtruckOption overloads build the option call from plain values. The
 * instance overload sends the fields of a VPGutschriftTyp under other parameter names. The shared
 * instance is reached through Current.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class VPGutschriftTypRepository
    {
        private static VPGutschriftTypRepository instance;

        private VPGutschriftTypRepository()
        {
        }

        public static void SetDtruckOption(string typ, int drucken, string ausnahme)
        {
            // A null ausnahme or typ is formatted as an empty '' literal, not as NULL. Single
            // quotes are doubled.
            string sql = string.Format("EXEC dbo.spSetVPGuschriftOption @dtruck = {0}, @ausnahme = '{1}', @typ = '{2}'", drucken, ausnahme?.Replace("'", "''"), typ?.Replace("'", "''"));
            SqlAccessor.ExecuteSQL(sql);
        }

        public static void SetDtruckOption(string typ, int drucken)
        {
            // Here @ausnahme is sent as an explicit NULL instead of an empty string.
            string sql = string.Format("EXEC dbo.spSetVPGuschriftOption @dtruck = {0}, @ausnahme = NULL, @typ = '{1}'", drucken, typ?.Replace("'", "''"));
            SqlAccessor.ExecuteSQL(sql);
        }

        public static void SetDtruckOption(int drucken, string ausnahme)
        {
            // @typ is not sent at all, so the procedure's own handling of a missing @typ applies.
            string sql = string.Format("EXEC dbo.spSetVPGuschriftOption @dtruck = {0}, @ausnahme = '{1}'", drucken, ausnahme?.Replace("'", "''"));
            SqlAccessor.ExecuteSQL(sql);
        }

        public void SetDtruckOption(VPGutschriftTyp vpGutschriftTyp)
        {
            // Ausnahme and UserGruppe are formatted without quotes. The three string fields are
            // quoted, with their single quotes doubled.
            string sql = string.Format("EXEC spSetVPGuschriftOption @Ausnahme = {0}, @Generrelle_Ausnahme = '{1}', @TestVPs = '{2}', @Typ = '{3}', @UserGruppe = {4}", new object[]
            {
                vpGutschriftTyp.Ausnahme,
                vpGutschriftTyp.Generrelle_Ausnahme?.Replace("'", "''"),
                vpGutschriftTyp.TestVPs?.Replace("'", "''"),
                vpGutschriftTyp.Typ?.Replace("'", "''"),
                vpGutschriftTyp.UserGruppe
            });
            SqlAccessor.ExecuteSQL(sql);
        }

        public List<VPGutschriftTyp> Get(int idGutschriftart)
        {
            return SqlAccessor.GetList<VPGutschriftTyp>(string.Format("EXEC dbo.spGetFilterListTyp @idGutschriftart = {0}", idGutschriftart));
        }

        public List<VPGutschriftTyp> Get()
        {
            return SqlAccessor.GetList<VPGutschriftTyp>("EXEC dbo.spGetVPGutschriftTypen");
        }

        public List<string> GetHierarchie(string provisionsTyp)
        {
            // A null provisionsTyp is sent as ''. @fehlendeProvision is always 0.
            return SqlAccessor.GetList<string>("EXEC dbo.spGetUserGroupHierarchie @ProvTyp = '" + provisionsTyp?.Replace("'", "''") + "', @fehlendeProvision = 0");
        }

        public List<string> GetHierarchie()
        {
            // Sends no parameters, so the procedure's defaults apply.
            return SqlAccessor.GetList<string>("EXEC dbo.spGetUserGroupHierarchie");
        }

        public static VPGutschriftTypRepository Current
        {
            get
            {
                return instance ?? (instance = new VPGutschriftTypRepository());
            }
        }
    }
}
