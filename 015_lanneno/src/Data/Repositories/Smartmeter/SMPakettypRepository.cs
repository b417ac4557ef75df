/*
 * Returns every SMPakettyp row sorted by Bezeichnung, through a lazily created Current instance
 * whose private constructor allows no other instances.
 */
using lanneno.Data.Entities.Smartmeter;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Smartmeter
{
    public class SMPakettypRepository
    {
        private static SMPakettypRepository _current;
        public static SMPakettypRepository Current => _current ?? (_current = new SMPakettypRepository());

        private SMPakettypRepository()
        {
        }

        public List<SMPakettyp> Get()
        {
            return SqlAccessor.GetList<SMPakettyp>(@"SELECT * FROM SMPakettyp ORDER BY Bezeichnung ASC");
        }
    }
}
