/*
 * Stores, checks and removes DienstleisterIDent rows, which link a Dienstleister to a
 * Geschaeftspartner and to an ident number. All access goes through one instance that Current
 * creates on first use and that implements IDienstleisterIdentRepository.
 */
using lanneno.Data.Entities.Dienstleister;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Dienstleister
{
    public class DienstleisterIdentRepository : IDienstleisterIdentRepository
    {
        private DienstleisterIdentRepository()
        {

        }

        private static DienstleisterIdentRepository _Current;

        public static DienstleisterIdentRepository Current
        {
            get
            {
                return _Current ?? (_Current = new DienstleisterIdentRepository());
            }
        }

        public DienstleisterIdent Insert(DienstleisterIdent dienstleisterIdent)
        {
            SqlAccessor.Insert(dienstleisterIdent);
            // Returns the same object that was passed in, so whatever Insert sets on it is visible
            // to the caller.
            return dienstleisterIdent;
        }

        public bool Exists(int dienstleisterId, int geschaeftspartnerId)
        {
            // A null entity counts as no match; the row is loaded only to test whether one exists.
            return SqlAccessor.GetEntity<DienstleisterIdent>($@"select * from dbo.DienstleisterIDent where DienstleisterID = {dienstleisterId} and GeschaeftspartnerID = {geschaeftspartnerId}") != null;
        }

        public bool Exists(int dienstleisterId, string dienstleisterIdentNr)
        {
            // Matches the ident number within one Dienstleister, with the number quoted through
            // SqlStr.
            return SqlAccessor.GetEntity<DienstleisterIdent>($@"select * from dbo.DienstleisterIDent where DienstleisterID = {dienstleisterId} and DienstleisterIdentNr = {clsConvertor.SqlStr(dienstleisterIdentNr)}") != null;
        }

        public DienstleisterIdent GetDienstleisterIdent(string dienstleisterIdentNr)
        {
            // Searches by ident number across all Dienstleister.
            return SqlAccessor.GetEntity<DienstleisterIdent>("select * from DienstleisterIDent where DienstleisterIdentNr = " + clsConvertor.SqlStr(dienstleisterIdentNr));
        }

        public int Delete(int geschaeftspartnerID)
        {
            // Removes every ident row of the Geschaeftspartner, whatever its Dienstleister.
            return SqlAccessor.GetValue<int>($"delete from DienstleisterIDent where GeschaeftspartnerID = {geschaeftspartnerID}"); ;
        }
    }
}
