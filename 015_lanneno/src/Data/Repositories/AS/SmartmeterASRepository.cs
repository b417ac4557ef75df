/*
 * Static queries around smartmeter data: packages by ID or by AS ID, package types by ID or by
 * consumption and AGB level, lookup lists of termination reasons and AGBs, and removal of status
 * history rows. Each method builds its SQL text from its arguments and hands it to SqlAccessor,
 * and no state is kept between calls.
 */
using System.Collections.Generic;
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using lanneno.SQL.Entities;
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Entities.AS;

namespace lanneno.Data.Repositories.AS
{
    using SMPaket = lanneno.Data.Entities.AS.SMPaket;
	public class SmartmeterASRepository
	{
		/// <summary>
		/// Removes every ASStatusHistorie row whose ASID equals id; ASSmartmeterPaket rows are not
		/// touched.
		/// </summary>
		public static void Delete(long id)
		{
			string sqlDelete = $@"DELETE FROM ASStatusHistorie
                WHERE ASID =" + string.Format("{0}", id);
			SqlAccessor.Execute(sqlDelete);
		}

		public static List<SMKuendigungsgrund> GetKuendigungsgruende()
		{
			return SqlAccessor.GetList<SMKuendigungsgrund>(@"Select * from xls_SMKuendigungsgrund");
		}

		public static List<SMAGB> GetSMAGBs()
		{
			return SqlAccessor.GetList<SMAGB>(@"Select * from xls_SMAGB");
		}

		public static SMPaket GetSMPaket(long id)
		{
			// Selects by package ID, whereas GetSMPakete selects by AS ID.
			return SqlAccessor.GetEntity<SMPaket>(@"Select * from ASSmartmeterPaket where ID=" + string.Format("{0}", id));
		}

		/// <summary>
		/// Query für Verteilung der einzelnen Smartmeter Pakete
		/// </summary>
		/// <param name="asID">Marktlokation, für die die Pakete abgefragt werden sollen</param>
		/// <returns>Kategorie/Menge der einzelnen Smarmeter-Pakete für angegebene Marktlokation</returns>
		public static List<SMPaket> GetSMPakete(long asID)
		{
			return SqlAccessor.GetList<SMPaket>(@"SELECT ASSmartmeterPaket.*"
			+" FROM ASSmartmeterPaket ASSmartmeterPaket "
			+" WHERE ASSmartmeterPaket.ASID = "+ string.Format("{0}", asID));
		}

		public static SMPakettyp GetSMPakettype(int? id)
		{
			return SqlAccessor.GetEntity<SMPakettyp>(@"Select * from xls_SMPakettyp where ID=" + string.Format("{0}", id));
		}

		public static List<SMPakettyp> GetSMPakettypen(long jahresverbrauch, int agb)
		{
			// Picks the package types for the given AGB level whose consumption range contains
			// jahresverbrauch. Both bounds are inclusive, and a null MengeBis means there is no
			// upper limit. Example: 5000 matches ranges 0–6000 and 3000–open, but not 6001–10000.
			return SqlAccessor.GetList<SMPakettyp>(@"Select * from xls_SMPakettyp where SMAgbStufe=" + string.Format("{0}", agb) + " and MengeVon <=" + string.Format("{0}", jahresverbrauch) + " and (MengeBis >=" + string.Format("{0}", jahresverbrauch) + " or MengeBis is null)");
		}
	}
}
