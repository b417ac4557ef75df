/*
 * Records and checks status changes for an AS entry in the ASStatusHistorie table. The repository
 * is a single shared instance that Current creates on first access.
 */
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using lanneno.SQL.Entities;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Views;

namespace lanneno.Data.Repositories.AS
{
    public class ASStatusHistorieRepository
	{


		static ASStatusHistorieRepository mo_ASStatusHistorieRepository = null;
		ASStatusHistorieRepository()
		{ }
		public static ASStatusHistorieRepository Current
        {
            get
            {
				if (mo_ASStatusHistorieRepository == null)
				{
					mo_ASStatusHistorieRepository = new ASStatusHistorieRepository();
				}
				return mo_ASStatusHistorieRepository;
            }
        } //Current

		/// <summary>
		/// The newest history row is the one with the highest ID, and the result is true only when
		/// such a row exists and its ASStatusID equals neuerStatus. Example: rows ID 5 with status
		/// 2 and ID 7 with status 3 give true for 3 and false for 2, and no rows at all gives
		/// false.
		/// </summary>
		public bool CheckIfASStatusVorhanden(long asid, int neuerStatus)
		{
			var statusHistorie = SqlAccessor.GetEntity<ASStatusHistorie>(string.Format(@"Select top 1 * from ASStatusHistorie where ASID = {0} order by ID desc", asid));
			return statusHistorie != null && statusHistorie.ASStatusID == neuerStatus;
		}

		public void Insert(ASStatusHistorie statusHistorie)
		{ 
				// Only ASID, ASStatusID and IDProdukt are written, so ID and any other columns get
				// their database values.
				SqlAccessor.Execute(string.Format(@"INSERT INTO ASStatusHistorie (ASID, ASStatusID, IDProdukt) VALUES ({0}, {1}, {2})", statusHistorie.ASID, statusHistorie.ASStatusID, statusHistorie.IDProdukt));
		}

    }
}
