/*
 * Prepares commission credit rows in provision_gutschrift for products 115, 116 and 117, rescales
 * them and reads them back for reporting. InitStromCleanEnergieListe clears earlier data, and both
 * Init methods copy provision rows for one configuration, then fill gutschrift_vp and
 * gutschrift_asp from produkt_vertrag_saison where still null. UpdateUserGruppe then rescales
 * those amounts using per-firm aggregates in provision_CleanEnergie, which UpdateFirmaGutschrift
 * and DeleteKleinFirmen maintain. SetStempel sets status fields from vt_condition entries, and the
 * Get methods sum or list credits per user group and product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Provision.CleanEnergie;
using lanneno.SQL;

using System.Globalization;
using lanneno.Data.Entities.Partner;
using lanneno.Data.Entities.Provision.Allgemein;


namespace lanneno.Data.Repositories.Provisionen.CleanEnergie
{
    public class ProvisionCleanEnergieRepository
    {
        private static ProvisionCleanEnergieRepository _repository = null;

        private ProvisionCleanEnergieRepository() { }

        public static ProvisionCleanEnergieRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new ProvisionCleanEnergieRepository();
                }
                return _repository;
            }
        }

        /// <summary>
        /// Empties provision_CleanEnergie for products 115, 116 and 117 in every configuration,
        /// then removes only this configuration's credit rows for those products. Credits of other
        /// configurations therefore survive, but all per-firm aggregates for these products are
        /// gone.
        /// </summary>
        private void DeleteAll(int idKonfig)
        {
            string sql = "DELETE FROM provision_CleanEnergie WHERE id_produkt in (115, 116, 117)";
            SqlAccessor.ExecuteSQL(sql);

            sql = "DELETE FROM provision_gutschrift WHERE id_konfig = {0} and id_produkt in (115, 116, 117)";
            sql = string.Format(sql, idKonfig);
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Rebuilds the credits for one configuration. After DeleteAll it copies every provision
        /// row of product group 1 except firm 1973, with status 1, the other three status fields at
        /// 2 and all stamps set to now. It then fills missing amounts per product, only for rows
        /// whose gutschriftart is 1.
        /// </summary>
        public void InitStromCleanEnergieListe(int idKonfig)

        {
            DeleteAll(idKonfig);
            string sql = @" INSERT INTO provision_gutschrift
			( id_konfig, gutschriftart, id_firma, firma, stadt,
			plz, zahlweise_id, id_produkt, id_vertrag,
			kundennummer, status, status_ip, status_ii, kunde_status,
			stempel, stempel_ip, stempel_ii)
			select							                             
				{0} as id_konfig , gutschriftart, id_firma, provision.firma, provision.stadt, provision.plz
				, provision.zahlweise_id, provision.id_produkt, id_vertrag, kundennummer
				, 1 as status, 2 as status_ip, 2 as status_ii, 2 as kunde_status
				, getdate() as stempel, getdate() as stempel_ip, getdate() as stempel_ii
				from provision WHERE id_firma <> 1973 AND id_produkt_gruppe = {1} ;

			UPDATE provision_gutschrift set gutschrift_vp = sp.gutschrift_vp from provision_gutschrift pg 
			inner join produkt_vertrag_saison sp on pg.id_produkt = sp.id_produkt 
			where pg.id_konfig= {2} and pg.gutschriftart = {6} and pg.gutschrift_vp IS NULL ";
            // {0} and {2} receive idKonfig, {1} the product group 1 and {6} the gutschriftart 1.
            sql = string.Format(sql, new object[] { idKonfig, 1, idKonfig, idKonfig, idKonfig, idKonfig, 1 });
            SqlAccessor.Execute(sql);

            // Same join as the gutschrift_vp fill, but for gutschrift_asp; the IS NULL test keeps
            // any value already present.
            sql = @" UPDATE provision_gutschrift set gutschrift_asp = sp.gutschrift_asp from provision_gutschrift pg 
			inner join produkt_vertrag_saison sp on pg.id_produkt = sp.id_produkt 
			where pg.id_konfig= {0} and pg.gutschriftart = {1} and pg.gutschrift_asp IS NULL ";
            sql = string.Format(sql, idKonfig, 1, 1);
            SqlAccessor.Execute(sql);
        }


        /// <summary>
        /// Same copy and fill as the electricity variant, but for product group 2 and gutschriftart
        /// 2. It does not call DeleteAll, so rows already stored for the configuration stay and the
        /// insert adds to them.
        /// </summary>
        public void InitGasCleanEnergieListe(int idKonfig)
        {
            string sql = @" INSERT INTO provision_gutschrift
			( id_konfig, gutschriftart, id_firma, firma, stadt,
			plz, zahlweise_id, id_produkt, id_vertrag,
			kundennummer, status, status_ip, status_ii, kunde_status,
			stempel, stempel_ip, stempel_ii)
			select							                             
				{0} as id_konfig , gutschriftart, id_firma, provision.firma, provision.stadt, provision.plz
				, provision.zahlweise_id, provision.id_produkt, id_vertrag, kundennummer
				, 1 as status, 2 as status_ip, 2 as status_ii, 2 as kunde_status
				, getdate() as stempel, getdate() as stempel_ip, getdate() as stempel_ii
				from provision WHERE id_firma <> 1973 AND id_produkt_gruppe = {1} ;

			UPDATE provision_gutschrift set gutschrift_vp = sp.gutschrift_vp from provision_gutschrift pg 
			inner join produkt_vertrag_saison sp on pg.id_produkt = sp.id_produkt 
			where pg.id_konfig= {2} and pg.gutschriftart = {4} and pg.gutschrift_vp IS NULL ";
            // {0} and {2} receive idKonfig, {1} the product group 2 and {4} the gutschriftart 2.
            sql = string.Format(sql, new object[] { idKonfig, 2, idKonfig, idKonfig, 2 });
            SqlAccessor.Execute(sql);

            sql = @" UPDATE provision_gutschrift set gutschrift_asp = sp.gutschrift_asp from provision_gutschrift pg 
			inner join produkt_vertrag_saison sp on pg.id_produkt = sp.id_produkt 
			where pg.id_konfig= {0} and pg.gutschriftart = {1} and pg.gutschrift_asp IS NULL ";
            // Only {0} (idKonfig) and {1} (gutschriftart 2) occur in this statement.
            sql = string.Format(sql, new object[] { idKonfig, 2, idKonfig, idKonfig, idKonfig, idKonfig, 2 });
            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Updates credit rows of every configuration whose vt row has all four named vt_condition
        /// entries with id 1; because of the inner joins, a row missing any of them is untouched.
        /// The OUTER APPLY yields one row per condition whose date_value is 'direkt' in any letter
        /// case. When none matches, it yields a null row, so all three stamps become null.
        /// </summary>
        public void SetStempel()
        {
            string sql = @" UPDATE provision_gutschrift
                SET 
                    status         = {0},
                    stempel        = sub.stempel,
                    status_ip      = {1},
                    stempel_ip     = sub.stempel,
                    status_ii      = {2},
                    stempel_ii     = sub.stempel,
                    kunde_status   = {3}  
                FROM provision_gutschrift a
                INNER JOIN vt as v 
                    ON v.id = a.id_vertrag
                INNER JOIN vt_condition as lk 
                    ON lk.id = 1 and lk.vt_id = v.id and lk.name = '{4}'
                INNER JOIN vt_condition as ip 
                    ON ip.id = 1 and ip.vt_id = v.id and ip.name ='{5}'
                INNER JOIN vt_condition as ii 
                    ON ii.id = 1 and ii.vt_id = v.id and ii.name ='{6}' 
                INNER JOIN vt_condition as km 
                    ON km.id = 1 and km.vt_id = v.id and km.name ='{7}' 
                OUTER APPLY (
                    SELECT 1 wert , getdate() as stempel
                    WHERE LOWER(lk.date_value) = 'direkt'
                    UNION
                    SELECT 2, getdate()
                    WHERE LOWER(km.date_value) = 'direkt'
                    UNION
                    SELECT 3 ,getdate() as stempel
                    WHERE LOWER(ip.date_value) = 'direkt'
                    UNION
                    SELECT 4, getdate()
                    WHERE LOWER(ii.date_value) = 'direkt'
                
                ) sub";
            // Statuses take 8, 21, 16 and 18; the condition names compared are the texts 22, 17, 2
            // and 14.
            sql = string.Format(sql, new object[] { 8, 21, 16, 18, 22, 17, 2, 14, 7 });
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Rewrites credit amounts in a fixed sequence in which each step reads what the earlier
        /// ones set, so reordering the steps changes the results. It acts on all rows of
        /// provision_gutschrift and provision, not on one configuration.
        /// </summary>
        public void UpdateUserGruppe()
        {
            string sql = "";

            // Sets gutschrift_vp to 10 for firms with a usergruppe-9 aggregate whose betrag
            // exceeds 999, and to 0 for every other firm. This overwrites the amounts the Init
            // methods filled.
            sql = @" update provision_gutschrift set gutschrift_vp = 0 WHERE id_firma not in (
                    select id_firma FROM provision_cleanenergie where usergruppe = 9
                    and betrag > 999);
                    
                    update provision_gutschrift set gutschrift_vp = 10 WHERE id_firma in (
                    select id_firma FROM provision_cleanenergie where usergruppe = 9
                    and betrag > 999)";
            SqlAccessor.Execute(sql);

            // Scales product-117 credits by 0.2 unless the firm has a product-117 aggregate with
            // betrag under 420 and kunden other than -5; a credit of 10 becomes 2.
            // InvariantCulture writes 0.2 with a point even under a German culture.
            sql = @" update provision_gutschrift set gutschrift_vp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_firma not in (
                    select id_firma FROM provision_cleanenergie
                    where id_produkt in (117) and betrag < 420 and kunden <> -5)
                    and id_produkt in (117) ";
            SqlAccessor.Execute(sql);

            // Same 0.2 scaling for product 115, with the exemption threshold betrag under 1000.
            sql = @" update provision_gutschrift set gutschrift_vp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_firma not in (
                    select id_firma FROM provision_cleanenergie
                    where id_produkt in (115) and betrag < 1000)
                    and id_produkt in (115) ";
            SqlAccessor.Execute(sql);

            // Same 0.2 scaling for product 116, with the threshold betrag under 600.
            sql = @" update provision_gutschrift set gutschrift_vp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_firma not in (
                    select id_firma FROM provision_cleanenergie
                    where id_produkt in (116) and betrag < 600)
                    and id_produkt in (116) ";
            SqlAccessor.Execute(sql);

            // Firms with any aggregate whose kunden is -5 get both amounts scaled by 0.2. A credit
            // already scaled above can thus be scaled twice, for example 10 to 2 to 0.4.
            sql = @" update provision_gutschrift set gutschrift_vp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @",
                    gutschrift_asp = gutschrift_asp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" where id_firma in (
                    select id_firma from provision_cleanenergie WHERE kunden = -5) ";
            SqlAccessor.Execute(sql);

            // Derives gutschrift_asp afresh from the current gutschrift_vp: 10 % for product 115
            // and 20 % for 116 and 117. This replaces the asp just scaled; for example, vp 2 on
            // product 115 gives asp 0.2.
            sql = @" update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.1.ToString(CultureInfo.InvariantCulture) + @" WHERE id_produkt in (115);
                    update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_produkt in (116);
                    update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_produkt in (117) ";
            SqlAccessor.Execute(sql);

            // Then overwrites asp with 20 % of vp for firms with a usergruppe-9 aggregate,
            // whatever the product.
            sql = @" update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_firma in (
                    select id_firma FROM provision_cleanenergie where usergruppe = 9) ";
            SqlAccessor.Execute(sql);

            // Rows whose own usergruppe is 7 or 14 also get asp set to 20 % of vp.
            sql = @" update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE usergruppe = 7;
                    update provision_gutschrift set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE usergruppe = 14 ";
            SqlAccessor.Execute(sql);

            // Applies the same 10 % and 20 % asp rule to the provision table, split by id_bonus 4
            // versus other values. Rows with a null id_bonus match neither statement.
            sql = @" update provision set gutschrift_asp = gutschrift_vp * " + 0.1.ToString(CultureInfo.InvariantCulture) + @" WHERE id_bonus = 4;
                    update provision set gutschrift_asp = gutschrift_vp * " + 0.2.ToString(CultureInfo.InvariantCulture) + @" WHERE id_bonus <> 4 ";
            SqlAccessor.Execute(sql);

            // Zeroes gutschrift_vp for firms with any aggregate whose kunden is -4; the asp
            // already derived from the earlier vp stays.
            sql = @" update provision_gutschrift set gutschrift_vp = 0 where id_firma in (
                    select id_firma from provision_cleanenergie WHERE kunden = -4) ";
            SqlAccessor.Execute(sql);

            // Zeroes vp on rows without usergruppe, unless the firm has an aggregate with null
            // id_produkt or appears in boni_partner with id_bonus 9, 10, 17 or 28 and
            // is_unbefristet 1.
            sql = @" update provision_gutschrift set gutschrift_vp = 0 WHERE id_firma not in (
                    select id_firma FROM provision_cleanenergie where id_produkt is null) and usergruppe is null 
                    and id_firma not in (select bp.id_arbG FROM [database_CORE_DE].[Daldaren].[boni_partner] bp where id_bonus in (9,10,17,28) and is_unbefristet = 1) ";
            SqlAccessor.Execute(sql);

            // Sets gutschrift_vp in provision to 2 for id_bonus 4; the asp there was derived from
            // the earlier vp.
            sql = " update provision set gutschrift_vp = 2 where id_bonus = 4 ";
            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Each firm id appears once, in no set order.
        /// </summary>
        public List<long> GetCleanEnergieFirmaIDs()
        {
            return SqlAccessor.GetList<long>(" SELECT DISTINCT id_firma FROM provision_CleanEnergie ");
        }

        public List<ProvisionCleanEnergie> GetCleanEnergieFirmaListe()
        {
            return SqlAccessor.GetList<ProvisionCleanEnergie>(" SELECT * FROM provision_CleanEnergie ORDER BY id_firma ");
        }

        public List<ProvisionCleanEnergie> GetCleanEnergieFirmaListe(int firmaID)
        {
            string sql = " SELECT * FROM provision_CleanEnergie WHERE id_firma = {0} ";
            sql = string.Format(sql, firmaID);

            return SqlAccessor.GetList<ProvisionCleanEnergie>(sql);
        }

        public List<ProvisionCleanEnergie> GetCleanEnergieFirmaListeProdukt(int produktID)
        {
            string sql = " SELECT * FROM provision_CleanEnergie WHERE id_produkt = {0} ORDER BY id_firma ";
            sql = string.Format(sql, produktID);

            return SqlAccessor.GetList<ProvisionCleanEnergie>(sql);
        }

        /// <summary>
        /// Inserts without a column list, so the archive table needs the same columns in the same
        /// order as provision_CleanEnergie.
        /// </summary>
        public void CleanEnergieASArchivieren()
        {
            string sql = " INSERT INTO provision_CleanEnergie_archiv SELECT * FROM provision_CleanEnergie ";
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Overwrites kunden and betrag for one firm and product and stamps the current time; if no
        /// such row exists, nothing changes. Invariant formatting keeps 12.5 from becoming 12,5 in
        /// the SQL text.
        /// </summary>
        public void UpdateFirmaGutschrift(long idFirma, int idProdukt, decimal betrag, int rowCount)
        {
            string sql = @" UPDATE provision_CleanEnergie SET kunden = {0}, betrag = {1}, stempel = getdate()
                            WHERE id_produkt = {2} AND id_firma = {3} ";
            sql = string.Format(sql, new object[] { rowCount, betrag.ToString(CultureInfo.InvariantCulture), idProdukt, idFirma });
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Removes aggregates with ten customers or fewer, so those firms drop out of the
        /// subqueries UpdateUserGruppe checks.
        /// </summary>
        public void DeleteKleinFirmen()
        {
            string sql = " DELETE FROM provision_CleanEnergie WHERE kunden <= 10 ";
            SqlAccessor.ExecuteSQL(sql);
        }

        /// <summary>
        /// Returns firms whose betrag for the product is at least maxBetrag, so the bound is
        /// inclusive.
        /// </summary>
        public List<long> GetGutschriftMaxListe(int idProdukt, int maxBetrag)
        {
            string sql = " SELECT id_firma FROM provision_CleanEnergie WHERE id_produkt = {0} AND betrag >= {1} ";
            sql = string.Format(sql, idProdukt, maxBetrag);

            return SqlAccessor.GetList<long>(sql);
        }

        /// <summary>
        /// Sums gutschrift_vp over one firm, product and configuration, giving 0 instead of null
        /// when no row matches.
        /// </summary>
        public decimal GetFirmaGutschrift(int idKonfig, long idFirma, int idProdukt)
        {
            string sql = @" SELECT isnull(sum(gutschrift_vp),0) FROM provision_gutschrift 
                            WHERE id_produkt = {0} AND id_konfig = {1} AND id_firma = {2} ";
            sql = string.Format(sql, idProdukt, idKonfig, idFirma);

            return SqlAccessor.GetValue<decimal>(sql);
        }

        /// <summary>
        /// Chooses column and grouping by user group: 7 sums asp per firm, 14 sums vp per firm, and
        /// any other group sums vp per kundennummer. {3} appears twice, so the grouped column is
        /// also returned as vpid.
        /// </summary>
        public List<VpGutschriftSumme> GetEUSumme(long userGruppe, enumProduct productID)
        {
            string spalte;
            string gruppierung;
            if (userGruppe == 7)
            {
                spalte = " pg.gutschrift_asp ";
                gruppierung = " pg.id_firma ";
            }
            else if (userGruppe == 14)
            {
                spalte = " pg.gutschrift_vp ";
                gruppierung = " pg.id_firma ";
            }
            else
            {
                spalte = " pg.gutschrift_vp ";
                gruppierung = " pg.kundennummer ";
            }

            string sql = @" SELECT {3} as vpid, sum({0}) as summe FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {1} AND pg.id_produkt = {2} 
                            GROUP BY {3} ";
            sql = string.Format(sql, new object[] { spalte, userGruppe, (int)productID, gruppierung });

            return SqlAccessor.GetList<VpGutschriftSumme>(sql);
        }

        /// <summary>
        /// Matches vpid against id_firma for every user group, after doubling any single quotes.
        /// </summary>
        public List<GutschriftPosDaten> GetEUPos(long userGruppe, string vpid, enumProduct productID)
        {
            string sql = @" SELECT pg.* FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} AND pg.id_firma = '{2}' ";
            sql = string.Format(sql, userGruppe, (int)productID, vpid?.Replace("'", "''"));

            return SqlAccessor.GetList<GutschriftPosDaten>(sql);
        }

        /// <summary>
        /// Group 2 filters by kundennummer and returns vp as betrag, 7 filters by id_firma and
        /// returns asp, and 14 filters by id_firma and returns vp. For any other group the query
        /// text stays empty.
        /// </summary>
        public List<GutschriftPosDaten> GetFPPos(long userGruppe, string vpid, enumProduct productID)
        {
            string sql = "";
            string sicherVpid = vpid?.Replace("'", "''");
            if (userGruppe == 2)
            {
                sql = string.Format(@" SELECT pg.*, pg.gutschrift_vp as betrag FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} AND pg.kundennummer = '{2}' ", userGruppe, (int)productID, sicherVpid);
            }
            else if (userGruppe == 7)
            {
                sql = string.Format(@" SELECT pg.*, pg.gutschrift_asp as betrag FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} AND pg.id_firma = '{2}' ", userGruppe, (int)productID, sicherVpid);
            }
            else if (userGruppe == 14)
            {
                sql = string.Format(@" SELECT pg.*, pg.gutschrift_vp as betrag FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} AND pg.id_firma = '{2}' ", userGruppe, (int)productID, sicherVpid);
            }

            return SqlAccessor.GetList<GutschriftPosDaten>(sql);
        }

        /// <summary>
        /// Sums per kundennummer for group 2 and per id_firma for groups 7 and 14, using the same
        /// column per group as GetFPPos. Other groups leave the query text empty.
        /// </summary>
        public List<VpGutschriftSumme> GetFPSumme(long userGruppe, enumProduct productID)
        {
            string sql = "";
            if (userGruppe == 2)
            {
                sql = string.Format(@" SELECT pg.kundennummer as vpid, sum(pg.gutschrift_vp) as summe FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} GROUP BY pg.kundennummer ", userGruppe, (int)productID);
            }
            else if (userGruppe == 7)
            {
                sql = string.Format(@" SELECT pg.id_firma as vpid, sum(pg.gutschrift_asp) as summe FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} GROUP BY pg.id_firma ", userGruppe, (int)productID);
            }
            else if (userGruppe == 14)
            {
                sql = string.Format(@" SELECT pg.id_firma as vpid, sum(pg.gutschrift_vp) as summe FROM provision_gutschrift pg 
                            WHERE pg.usergruppe = {0} AND pg.id_produkt = {1} GROUP BY pg.id_firma ", userGruppe, (int)productID);
            }

            return SqlAccessor.GetList<VpGutschriftSumme>(sql);
        }
    }
}
