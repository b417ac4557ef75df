/*
 * Prepares and reads the partner delivery-point data used for credit and payout reports. Several
 * void methods rewrite tables directly: InsertPartenerAS refills a cache table for one
 * configuration, the Update methods recompute user group, level and customer type, and the archive
 * and cleanup methods move or delete rows. The read methods pick a DefaultSql template by user
 * group and fill in the group, the integer customer type and sometimes a partner id. They then map
 * the rows through SqlAccessor.GetList. All state lives in the database; the class only holds its
 * single lazily created instance.
 */
using lanneno.Data.Entities.Partner;
using lanneno.Data.Entities.Gutschrift;
using lanneno.Data.Repositories.Gutschrift;
using System.Collections.Generic;
using System.Linq;
using System;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Partner
{
    public sealed class PartnerASRepository
    {
        private PartnerASRepository() { }

        private static PartnerASRepository _current;

        public static PartnerASRepository Current
        {
            get
            {
                return _current ?? (_current = new PartnerASRepository());
            }
        }

        public void SetStempel()
        {
            // The nine fixed integers are formatted into the VpbasisKgstempel template in this
            // order, so their positions must match the template's placeholders.
            string sql = String.Format(Valberel.DefaultSql.VpbasisKgstempel, 8, 21, 16, 18, 22, 17, 2, 14, 7);
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Aktuelle Summen lesen für die EU
        /// </summary>
        /// <param name="userGruppe">Für welche Usergruppe soll der Report gelesen werden? Kann natürlich noch die Ktyp übernehmen.</param>
        public List<VpBetragEntity> GetEUSumme(long userGruppe, enumKundentyp kundentyp)
        {
            // kundentyp is cast to its integer value so the template receives a number; passing
            // the enum itself would make String.Format insert its name.
            return SqlAccessor.GetList<VpBetragEntity>(String.Format(Valberel.DefaultSql.Kautionsbasis, userGruppe, (int)kundentyp));
        }

        /// <summary>
        /// Die EU Positionen, die dann die Sicht auf Abnahmestelle ergeben müssen (UPOS_..., EU: Kunde=Vertriebspartner)
        /// In der geschauten kg-Historie
        /// </summary>
        /// <param name="userGruppe"></param>
        /// <param name="vpid">Direkte AS des Partners</param>
        public List<AsBetrag> GetEUPos(long userGruppe, string vpid, enumKundentyp kundentyp)
        {
            // Single quotes are doubled, as SQL string literals require, before vpid is formatted
            // in. A null vpid stays null, and String.Format inserts it as empty text.
            vpid = vpid?.Replace("'", "''");
            return SqlAccessor.GetList<AsBetrag>(String.Format(Valberel.DefaultSql.Kautionsbasis_UPos, userGruppe, (int)kundentyp, vpid));
        }

		#region FP
        /// <summary>
        /// Liste der FPM-Zahlen
        /// </summary>
        /// <param name="userGruppe"></param>
        public List<VpBetragEntity> GetFPSumme(long userGruppe, enumKundentyp kundentyp)
        {
            string sql = "";
            // Only groups 7 and 14 have a template; for any other group sql stays empty and that
            // empty text is passed to GetList.
            switch (userGruppe)
            {
                case 7: //FPM001
                    sql = String.Format(Valberel.DefaultSql.FP_GutschriftBasis_KD5, userGruppe, (int)kundentyp);
                    break;
                case 14: //UGR002 Für Umsetzer
                    sql = String.Format(Valberel.DefaultSql.FP_GutschriftBasis_UGR002, userGruppe, (int)kundentyp);
                    break;
            }
            return SqlAccessor.GetList<VpBetragEntity>(sql);
        }
        /// <summary>
        /// Liste der DPM-Zahlen
        /// </summary>
        /// <param name="userGruppe"></param>
        public List<VpBetragEntity> GetDPSumme(long userGruppe, enumKundentyp kundentyp)
        {
            string sql = "";
            // Groups 17, 22 and 2 share the key template, while 14 and 7 each have their own. Any
            // other group leaves sql empty.
            switch (userGruppe)
            {
                case 17: //Berater: VPZ-Berater offen
                case 22: //Berater Topup: VPZ-Berater offen EWE
                case 2: //DPM001 Für Keys
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasisKey, userGruppe, (int)kundentyp);
                    break;
                case 14: //UGR002 Für Umsetzer
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasisUmsetzer, userGruppe, (int)kundentyp);
                    break;
                case 7://DPM002
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasis, userGruppe, (int)kundentyp);
                    break;
            }
            return SqlAccessor.GetList<VpBetragEntity>(sql);
        }

        /// <summary>
        /// Liste der FPM-Positionen (UPOSID_... , FP: Kunde-Versender (Stromlieferant)
        /// </summary>
        /// <param name="userGruppe"></param>
        /// <param name="vpid">Direkte AS des Partners</param>
        public List<AsBetrag> GetDPPos(long userGruppe, string vpid, enumKundentyp kundentyp)
        {
            string sql = "";
            vpid = vpid?.Replace("'", "''");
            // Groups 22 and 2 share the key template, 14 and 7 have their own, and every other
            // group, including 17, leaves sql empty. For example, group 2 with vpid AB'1 formats
            // AB''1 as the third argument.
            switch (userGruppe)
            {
                case 22: //Berater Topup: VPZ-Berater offen EWE
                case 2: //DPM001 Für Keys
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasis_UPoskey, userGruppe, (int)kundentyp, vpid);
                    break;
                case 14: //UGR002 Für Umsetzer
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasis_UPosUmsetzer, userGruppe, (int)kundentyp, vpid);
                    break;
                case 7: //DPM002
                    sql = String.Format(Valberel.DefaultSql.DP_GutschriftBasis_UPos, userGruppe, (int)kundentyp, vpid);
                    break;
            }
            return SqlAccessor.GetList<AsBetrag>(sql);
        }
        /// <summary>
        /// Die EU Positionen, die dann die Sicht auf Abnahmestelle ergeben müssen (UPOS_..., FP: Kunde-Versender (Stromlieferant)
        /// </summary>
        /// <param name="userGruppe"></param>
        /// <param name="vpid"></param>
        /// <returns></returns>
        public List<AsBetrag> GetFPPos(long userGruppe, string vpid, enumKundentyp kundentyp)
        {
            string sql = "";
            vpid = vpid?.Replace("'", "''");
            // Mirrors GetFPSumme: only groups 7 and 14 produce a query, now with the escaped vpid
            // as the third argument, and other groups pass empty text.
            switch (userGruppe)
            {
                case 7: //FPM001
                    sql = String.Format(Valberel.DefaultSql.FP_GutschriftBasis_UPos_KD5, userGruppe, (int)kundentyp, vpid);
                    break;
                case 14: //UGR002 Für Umsetzer
                    sql = String.Format(Valberel.DefaultSql.FP_GutschriftBasis_UPos_UGR002, userGruppe, (int)kundentyp, vpid);
                    break;
            }
            return SqlAccessor.GetList<AsBetrag>(sql);
        }
		#endregion


		/// <summary>
		/// Der aktuelle Partner-Status wird archiviert
		/// </summary>
		public void PartenerASArchivieren()
        {
            string sql = Valberel.DefaultSql.PartnerASArchivieren;
            SqlAccessor.ExecuteSQL(sql);
        }

        public void InsertPartenerAS(IEnumerable<PartnerAbnahmestelle> partnerAbnahmestellen, int idkonfig)
        {
            // The configuration is loaded first because its Von and Bis bound which delivery
            // points are written below.
            VPGutschriftKonfig konfig = VPGutschriftKonfigRepository.Current.Get(idkonfig);
            // The cache is emptied before anything is written, so each call replaces the whole
            // cache with this configuration's points instead of adding to it.
            string sql = Valberel.DefaultSql.PartnerAS_TruncateCache;
            SqlAccessor.ExecuteSQL(sql);

            // Auflösung Datumsbereich - VPB-S-298
            sql = string.Format(Valberel.DefaultSql.PartnerAS_InsertKonfig, idkonfig);
            SqlAccessor.ExecuteSQL(sql);
            // The filter runs lazily while the loop iterates, so konfig is read only after the
            // truncate and the configuration insert have run. A point is kept when its period
            // starts on or after Von and ends no later than Bis plus one day. For example, with
            // Bis on day D the limit is midnight at the start of D+1, so an end on day D at any
            // time still passes. Each kept point is written with its own statement.
            foreach (var p in partnerAbnahmestellen.Where(p => p.AbrechnungszeitraumVon >= konfig.Von && p.AbrechnungszeitraumBis <= Convert.ToDateTime(konfig.Bis).AddDays(1)))
            {
                sql = string.Format(Valberel.DefaultSql.PartnerAS_InsertAS, idkonfig, p.ASID);
                SqlAccessor.ExecuteSQL(sql);
            }

            // The cleanup runs after all inserts, so it acts on the freshly filled cache.
            sql = Valberel.DefaultSql.PartnerAS_DeleteNichtAbgegebene;
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Liste der Firmen holen, für die die üblichen VP/Partner-Reports gefahren werden sollen
        /// </summary>
        /// <returns>Liste der Vertriebspartnereinträge mit Zusatzinformation</returns>
        public List<PartnerAsEntity> GetPartnerFirmaListe()
        {
            string PS = lanneno.Valberel.DefaultSql.PartnerFirmaListe;
            return SqlAccessor.GetList<PartnerAsEntity>(PS);
        }

        /// <summary>
        /// Liste der Firmen holen, für die die üblichen VP/Partner-Reports gefahren werden sollen
        /// </summary>
        /// <param name="idKundenTyp"></param>
        /// <returns>Liste der Vertriebspartnereinträge mit Zusatzinformation</returns>
        public List<PartnerAsEntity> GetPartnerFirmaListe(int idKundenTyp)
        {
            // The customer type id is formatted into its own template; the parameterless overload
            // above uses a separate statement without that filter.
            string PS = string.Format(lanneno.Valberel.DefaultSql.PartnerFirmaListeKundentyp, idKundenTyp);
            return SqlAccessor.GetList<PartnerAsEntity>(PS);
        }
        
        /// <summary>
        /// Liste der Partnerfirmen als long
        /// </summary>
        /// <returns></returns>
        public List<long> GetPartnerFirmaIDs()
		{
            string PS = lanneno.Valberel.DefaultSql.PartnerFirmaIDs;
            return lanneno.SQL.SqlAccessor.GetList<long>(PS);
        }

        public List<long> GetPartnerFirmaIDs(int idKundenTyp)
        {
            // Same as the overload above, but with the customer type id formatted into a separate
            // template; each row's single value is mapped to a long.
            string PS = string.Format(lanneno.Valberel.DefaultSql.PartnerFirmaIDsKundentyp, idKundenTyp);
            return lanneno.SQL.SqlAccessor.GetList<long>(PS);
        }

        /// <summary>
        /// Setzt die Usergruppe in der Partnermaster-Tabelle. Usergruppe wird direkt in der Tabelle verändert!
        /// </summary>
        public void UpdateUserGruppe()
        {
            //1. Usergruppe update
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_Delete);
            // The group statements run after the delete in this fixed order, each as its own call,
            // so every statement sees the rows as the earlier ones left them.
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_abrechnung);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_ws);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_Kolpingm);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_Bonus);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_endkunde);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_Umsetzer);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserGr_Berater);
        }
        /// <summary>
        /// Setzt die Usergruppe in der Partnermaster-Tabelle. Usergruppe wird direkt in der Tabelle verändert!
        /// </summary>
        public void UpdateUserStufe()
        {
            //1. Usergruppe update
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserStfStore);
            // Runs after UpdateUserStfStore and before the KDKD2 and UGR004 updates; each
            // statement acts on the table as the previous one left it.
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserStfNull);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserStf_KDKD2);
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserStf_UGR004);
        }
        /// <summary>
        /// Setzt die Usergruppe in der Partnermaster-Tabelle. Usergruppe wird direkt in der Tabelle verändert!
        /// </summary>
        public void UpdateUserFStufe()
        {
            //Usergruppe update
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserFStfNull);
            // Runs after the null statement above, so it acts on the table as that one left it.
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateUserFStf_REDU);
        }

        public void UpdateKundenTyp()
        {
            SqlAccessor.Execute(Valberel.DefaultSql.UpdateKundenTyp);
        }
        /// <summary>
        /// Löscht alle AS die keinen Vertriebspartner haben
        /// </summary>
        public void PartnerASBereinigen()
        {
            SqlAccessor.Execute(Valberel.DefaultSql.PartnerAS_DeleteOhneVPID);
        }
    }
}
