/*
 * Reads, saves and deletes GasUmlageTyp rows, keyed by GasUmlageTypID. Besides list and schema
 * access for editing, it answers whether a type ID is taken and which ID is highest. Both answers
 * come from a COUNT or MAX over the table named by EntityManager.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using lanneno.SQL.Entities;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class GasUmlageTypRepository
    {

        private static GasUmlageTypRepository _instance;

        public static GasUmlageTypRepository Current => _instance ?? (_instance = new GasUmlageTypRepository());

        private GasUmlageTypRepository()
        {
        }

        public List<GasUmlageTyp> Get()
        {
            return SqlAccessor.GetList<GasUmlageTyp>($@"select * from {EntityManager.GetTableName(typeof(GasUmlageTyp))}" );
        }

        public void Save(GasUmlageTyp gasUmlageTyp)
        {
            SqlAccessor.Save(gasUmlageTyp);
        }

        public TableSchema GetTableSchema()
        {
            return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(GasUmlageTyp)));
        }

        public void Delete(GasUmlageTyp gasUmlageTyp)
        {
            // Rows are matched by GasUmlageTypID.
            SqlAccessor.Delete(gasUmlageTyp, nameof(GasUmlageTyp.GasUmlageTypID));
        }

		/// <summary>
		/// Counts rows with exactly this GasUmlageTypID; any count above zero means the ID is
		/// taken.
		/// </summary>
		public bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID)
        {
			var anzahl = SqlAccessor.GetValue<int>($@"select count (*) from {EntityManager.GetTableName(typeof(GasUmlageTyp))} 
									where [{nameof(GasUmlageTyp.GasUmlageTypID)}] = {gasUmlageTypID}");
			
			return anzahl > 0;
		}

		public int HoechsteUmlagenTypIDErmitteln() {
			return SqlAccessor.GetValue<int>($@"select max ({nameof(GasUmlageTyp.GasUmlageTypID)}) from {EntityManager.GetTableName(typeof(GasUmlageTyp))}");
		}
	}
}
