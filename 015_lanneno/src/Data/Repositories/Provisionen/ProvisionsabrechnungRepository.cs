/*
 * Stores and loads commission statements in the table named after the Provisionsabrechnung class,
 * through a lazily created singleton that implements IProvisionsabrechnungsRepository. Each
 * single-item method wraps its argument in a one-element array, delegates to the matching batch
 * method and unwraps the result with SingleOrDefault. The batch write methods materialize their
 * input once, so SqlAccessor works on the same objects that are handed back to the caller.
 */
using lanneno.Provisionen;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Provisionen
{
    public class ProvisionsabrechnungRepository : IProvisionsabrechnungsRepository
    {
        private static ProvisionsabrechnungRepository _current;

        public static ProvisionsabrechnungRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProvisionsabrechnungRepository();
                }

                return _current;
            }
        }

        private ProvisionsabrechnungRepository()
        {
        }

        public Provisionsabrechnung Add(Provisionsabrechnung provisionsabrechnung)
        {
            // AddMany returns the array it built, so Add returns the very instance it was given.
            return AddMany(new[] { provisionsabrechnung }).SingleOrDefault();
        }

        public IEnumerable<Provisionsabrechnung> AddMany(IEnumerable<Provisionsabrechnung> provisionsabrechnungen)
        {
            var provisionsabrechnungsModels = provisionsabrechnungen.ToArray();
            SqlAccessor.Insert<Provisionsabrechnung>(provisionsabrechnungsModels);
            return provisionsabrechnungsModels;
        }

        public Provisionsabrechnung Get(long id)
        {
            return GetMany(new[] { id }).SingleOrDefault();
        }

        public IEnumerable<Provisionsabrechnung> GetMany(IEnumerable<long> ids)
        {
            // The ids are joined with commas, so {3, 7} gives "WHERE [id]IN (3,7)". An empty id
            // list produces "IN ()" with no values.
            return SqlAccessor.GetList<Provisionsabrechnung>("SELECT * FROM [dbo]." + nameof(Provisionsabrechnung) + " WHERE [id]" + "IN (" + string.Join(",", ids) + ")");
        }

        public IEnumerable<Provisionsabrechnung> GetAll()
        {
            return SqlAccessor.GetList<Provisionsabrechnung>("SELECT * FROM [dbo]." + nameof(Provisionsabrechnung));
        }

        public decimal GetAbrechnungshoeheSummiert(int asID, long? provisionsabrechnungID)
        {
            // ISNULL turns the SUM of an as_id with no statements into 0 instead of NULL, so
            // GetValue<decimal> always receives a number.
            var sql = string.Format("SELECT ISNULL(SUM(abrechnungshoehe),0) FROM [dbo].[" + nameof(Provisionsabrechnung) + "]WHERE [as_id]={0}", asID);

            if (provisionsabrechnungID.HasValue)
            {
                // This excludes one statement from the total. For example, with statements 1 (100)
                // and 2 (50) and provisionsabrechnungID 2, the result is 100.
                sql = sql + string.Format(" AND [id]<>{0}", provisionsabrechnungID);
            }

            return SqlAccessor.GetValue<decimal>(sql);
        }

        public Provisionsabrechnung Update(Provisionsabrechnung provisionsabrechnung)
        {
            return UpdateMany(new[] { provisionsabrechnung }).SingleOrDefault();
        }

        public IEnumerable<Provisionsabrechnung> UpdateMany(IEnumerable<Provisionsabrechnung> provisionsabrechnungen)
        {
            // The input is enumerated once into an array, so Update and the caller share the same
            // objects even if the source sequence is lazy.
            var provisionsabrechnungsModels = provisionsabrechnungen.ToArray().AsEnumerable();
            SqlAccessor.Update(provisionsabrechnungsModels);
            return provisionsabrechnungsModels;
        }
    }
}
