/*
 * Lists the positions of one tblVPGutschrift and gets a typed sum for it through a stored
 * procedure. The shared instance is reached through Current.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class VPGutschriftPosRepository
    {
        private static VPGutschriftPosRepository instance;

        private VPGutschriftPosRepository()
        {
        }

        public static VPGutschriftPosRepository Current
        {
            get
            {
                return instance ?? (instance = new VPGutschriftPosRepository());
            }
        }

        public List<VPGutschriftPos> Get(long idGutschrift)
        {
            return SqlAccessor.GetList<VPGutschriftPos>(string.Format("SELECT * FROM tblVPGutschriftPos WHERE tblVPGutschrift_ID = {0}", idGutschrift));
        }

        public decimal GetSumme(long idGutschrift, string typ)
        {
            // typ.Replace is called directly, so a null typ throws NullReferenceException before
            // the query is sent. Single quotes are doubled inside the N'' literal.
            return SqlAccessor.GetValue<decimal>(string.Format("EXEC dbo.spGetGutschriftSummeVG @idGutschrift = {0}, @typ = N'{1}'", idGutschrift, typ.Replace("'", "''")));
        }
    }
}
