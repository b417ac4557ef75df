/*
 * Reads and inserts ASSmartmeterPaket rows for an AS ID through a single shared instance from
 * Current.
 */
using lanneno.Data.Entities.AS;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.AS
{
    using SMPaket = lanneno.Data.Entities.AS.SMPaket;
    public class SMPaketRepository
    {
		static SMPaketRepository mo_smPaketRepository = null;
		SMPaketRepository()
		{ }
		public static SMPaketRepository Current
		{
			get
			{
				if (mo_smPaketRepository == null)
				{
					mo_smPaketRepository = new SMPaketRepository();
				}
				return mo_smPaketRepository;
			}
		} //Current
		public List<SMPaket> Get(long asId)
        {
			return SqlAccessor.GetList<SMPaket>($@"SELECT * FROM ASSmartmeterPaket WHERE ASID = {asId}");
		}

		public SMPaket Insert(SMPaket smPaket)
        {
			SqlAccessor.Insert(smPaket);
			// The same object passed in is returned after SqlAccessor.Insert has written it.
			return smPaket;
        }
    }
}
