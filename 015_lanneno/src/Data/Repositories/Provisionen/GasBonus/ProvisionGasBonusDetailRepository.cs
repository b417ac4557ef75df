/*
 * Fills and reads the gas bonus export table for one period. The Init methods copy rows from
 * provision_gasbonus2, joined to provision_gasbonus_vg and gasbonus2_export, into
 * provision_gasbonus_export in three groups. The first group holds negative vp_reward; the other
 * two split positive vp_reward by whether an adjusted amount stays below 25 or reaches it. The
 * read methods filter the export table by period_id, which receives the configuration id. One
 * instance is shared through Current.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Provision.GasBonus;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Provisionen.GasBonus
{
    public class ProvisionGasBonusDetailRepository
    {

        private static ProvisionGasBonusDetailRepository _repository = null;

        private ProvisionGasBonusDetailRepository() { }

        public static ProvisionGasBonusDetailRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new ProvisionGasBonusDetailRepository();
                }
                return _repository;
            }
        }

        /// <summary>
        /// Maps the period's export rows to detail records under the entity's column names. time is
        /// the last three characters of created, and plz, ort and aktion are always empty strings.
        /// The inner join drops rows whose price_model_id has no tarif, while the left join keeps
        /// rows without a matching rahmenvertrag region, giving them a null discounttest.
        /// </summary>
        public List<ProvisionGasBonusDetail> GetGasBonusDetail(int idKonfig)
        {
            string sql = @" SELECT created as datum, right(created,3) as time, take_rate as takerate, contract_poli_quantity as vertrag, bagcontract as bag , energyoffer_id as bonusid,
		                           price_model_id as preismodell, bsp_connected as bsp, e.id_partner as guthaben_vpid, 
		                           r.n_test as discounttest, t.name as tarif, '' as plz, '' as ort, '' as aktion
                            FROM provision_gasbonus_export e 
                            INNER JOIN provision_tarif t ON e.price_model_id = t.id_tarif 
                            LEFT OUTER JOIN rahmenvertrag r ON e.region = r.Name 
                            WHERE  period_id = {0}
                            ORDER BY e.region, external_id ";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<ProvisionGasBonusDetail>(sql);
        }

        /// <summary>
        /// Distinct partner ids of the period, returned as strings.
        /// </summary>
        public List<string> GetGasBonusVPListe(int idKonfig)
        {
            string sql = @" select distinct e.partner_id from provision_gasbonus_export e WHERE period_id = {0} ";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<string>(sql);
        }

        /// <summary>
        /// Whole export rows of the period, largest gesamt_prozent first.
        /// </summary>
        public List<ProvisionGasBonusEntity> GetGasBonusSumme(int idKonfig)
        {
            string sql = @" SELECT e.* 
                            FROM provision_gasbonus_export e 
                            WHERE period_id = {0} order by gesamt_prozent desc";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<ProvisionGasBonusEntity>(sql);
        }

        /// <summary>
        /// Each row gets {0} as period_id, the last ten characters of created, take_rate 1 and
        /// gasbonus_angebot_id in both energyoffer_id and reference_id. password is 'GB', then the
        /// first seven characters of the date one month ahead as text, then '01'. Rows with
        /// vp_reward 0 are never copied. Positive rows need vorkasse 0, or vorkasse 1 with
        /// gueltigbis minus three days before one month from now. The adjusted amount is betrag,
        /// minus the summed vp_reward of this configuration's rows whose external_id the werber
        /// table lists for the row's id_persdata and that meet the wattage rule, plus the row's own
        /// vp_reward.
        /// </summary>
        public void InitGasBonusListe_mit_Aktion(int idKonfig)
        {
            //EMAIL (Spalte E) Spaltenname ist falsch, enthält aber die GasPartial_ID
            // Minusvertrag für einen Partial 
            string sql = @" INSERT INTO provision_gasbonus_export
            (period_id, external_id, created, take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10), 1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0,  concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)) , '01') , 0, a.betrag , 'vp' ,
	                            a.sum_tr , 'Berlin'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
	                            inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE  a.id_konfig = {1} and a.vp_reward < 0 ;
                            
                             -- Minusvertrag für einen Partial ohne Puffer
                             INSERT INTO provision_gasbonus_export
            (period_id, external_id, created, take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10),  1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0, concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)) , '01'), 0, a.betrag , 'vp' ,
	                              a.sum_tr , 'Brandenburg'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
	                            inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE a.id_konfig = {1} and a.vp_reward > 0 and

                              (a.vorkasse = 0 or (a.vorkasse = 1 and 
		                              DATEADD(day, -3, gueltigbis) < DATEADD ( month , 1 , getDATE()))) 
                                and (a.betrag - (SELECT isnull(sum(reg.vp_reward),0) FROM  provision_gasbonus2 reg
	                              WHERE reg.id_konfig = {1} 
                	               AND (reg.external_id in (select geworbener_ext_id from [192.168.100.64].[database_core_de].daldaren.werber w where a.id_persdata = w.id_personaldata))
	                              AND ( (reg.wattage >= 22 and CONVERT(Date, DATEADD ( month , 1 , getDATE())) = CONVERT(Date, '2021.07.01') ) or
		                              (((DATEDIFF(day, gueltigvon, gueltigbis) >=21 and DATEDIFF (month, gueltigvon, gueltigbis) < 2 ) and reg.wattage >= 22) or ((DATEDIFF(day, gueltigvon, gueltigbis) < 21 or DATEDIFF (month, gueltigvon, gueltigbis) >= 2 ) and reg.wattage >= 25)) )
	                              ) ) + a.vp_reward  < 25)

                            -- Minusvertrag für Partial Puffer
                             INSERT INTO provision_gasbonus_export
            (period_id, external_id, created,take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10), 1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0,concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)), '01')  , 0, a.betrag , 'vp' ,
	                              a.sum_tr , 'Brandenburg'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
            	                inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE  a.id_konfig = {1} and a.vp_reward > 0 and
                              (a.vorkasse = 0 or (a.vorkasse = 1 and 
		                              DATEADD(day, -3, gueltigbis) < DATEADD ( month , 1 , getDATE()))) 
                                and (a.betrag - (SELECT isnull(sum(reg.vp_reward),0) FROM provision_gasbonus2 reg
	                              WHERE reg.id_konfig = {1} 
                	               AND (reg.external_id in (select geworbener_ext_id from [192.168.100.64].[database_core_de].daldaren.werber w where a.id_persdata = w.id_personaldata))
	                              AND ( (reg.wattage >= 22 and CONVERT(Date, DATEADD ( month , 1 , getDATE())) = CONVERT(Date, '2021.07.01') ) or
		                              (((DATEDIFF(day, gueltigvon, gueltigbis) >=21 and DATEDIFF (month, gueltigvon, gueltigbis) < 2 ) and reg.wattage >= 22) or ((DATEDIFF(day, gueltigvon, gueltigbis) < 21 or DATEDIFF (month, gueltigvon, gueltigbis) >= 2 ) and reg.wattage >= 25)) )
	                              ) ) + a.vp_reward  >= 25)   ";
            // Every placeholder used receives idKonfig, so the period written equals the
            // configuration filtered on. The three INSERT statements go out as one batch.
            sql = string.Format(sql, new object[] { idKonfig, idKonfig, idKonfig, idKonfig, idKonfig, idKonfig, idKonfig, idKonfig });

            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Sends the same statements as InitGasBonusListe_mit_Aktion, differing only in layout.
        /// Neither method removes earlier rows of the period, so each call appends its rows again.
        /// Each join match adds a row, so several gasbonus2_export rows with one external_id give
        /// several export rows. Negative rows get a different region text from positive ones.
        /// Example of the split: betrag 30, related sum 10 and vp_reward 4 give 24 and land in the
        /// second insert; a related sum of 5 gives 29 and lands in the third. Both positive inserts
        /// write identical columns and their conditions exclude each other, so each positive row
        /// that qualifies is copied once. If the adjusted amount is null, neither positive insert
        /// takes the row.
        /// </summary>
        public void InitGasBonusListe(int idKonfig)
        {
            //EMAIL (Spalte E) Spaltenname ist falsch, enthält aber die GasPartial_ID
            // Minusvertrag für einen Partial 
            string sql = @" INSERT INTO provision_gasbonus_export
            (period_id, external_id, created, take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10), 1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0,  concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)) , '01') , 0, a.betrag , 'vp' ,
	                            a.sum_tr , 'Berlin'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
	                            inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE  a.id_konfig = {1} and a.vp_reward < 0 ;
                            
                             -- Minusvertrag für einen Partial ohne Puffer
                             INSERT INTO provision_gasbonus_export
            (period_id, external_id, created, take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10), 1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0, 
                              concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)), '01') , 0, a.betrag , 'vp' ,
	                              a.sum_tr , 'Brandenburg'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
	                            inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE a.id_konfig = {1} and a.vp_reward > 0 and

                              (a.vorkasse = 0 or (a.vorkasse = 1 and 
		                              DATEADD(day, -3, gueltigbis) < DATEADD ( month , 1 , getDATE()))) 
                                and (a.betrag - (SELECT isnull(sum(reg.vp_reward),0) FROM provision_gasbonus2 reg
	                              WHERE reg.id_konfig = {1} 
                	               AND (reg.external_id in (select geworbener_ext_id from [192.168.100.64].[database_core_de].daldaren.werber w where a.id_persdata = w.id_personaldata))
	                              AND ( (reg.wattage >= 22 and CONVERT(Date, DATEADD ( month , 1 , getDATE())) = CONVERT(Date, '2021.07.01') ) or
		                              (((DATEDIFF(day, gueltigvon, gueltigbis) >=21 and DATEDIFF (month, gueltigvon, gueltigbis) < 2 ) and reg.wattage >= 22) or ((DATEDIFF(day, gueltigvon, gueltigbis) < 21 or DATEDIFF (month, gueltigvon, gueltigbis) >= 2 ) and reg.wattage >= 25)) )
	                              ) ) + a.vp_reward  < 25)

                            -- Minusvertrag für Partial Puffer
                             INSERT INTO provision_gasbonus_export
            (period_id, external_id, created,take_rate , energyoffer_id , email , reference_id , partner_id ,
             consumption , price_model_id , bsp_connected , password , bagcontract , gesamt_betrag , vp , gesamt_prozent, region)

                             SELECT {0}, a.ext_userid, right(gasbonus2_export.created,10), 1, b.gasbonus_angebot_id, a.id_persdata, b.gasbonus_angebot_id , a.partner_id ,
                              b.jahresverbrauch, b.gasbonus_tarif_id, 0, 
                               concat( concat('GB', LEFT(DATEADD ( month , 1 , getdate() ),7)), '01'), 0, a.betrag , 'vp' ,
	                              a.sum_tr , 'Brandenburg'
	                            FROM provision_gasbonus2 a inner join provision_gasbonus_vg b ON a.id_pers_vg = b.id_persdata
            	                inner join gasbonus2_export ON a.ext_userid = gasbonus2_export.external_id 
                             WHERE  a.id_konfig = {1} and a.vp_reward > 0 and
                              (a.vorkasse = 0 or (a.vorkasse = 1 and 
		                              DATEADD(day, -3, gueltigbis) < DATEADD ( month , 1 , getDATE()))) 
                                and (a.betrag - (SELECT isnull(sum(reg.vp_reward),0) FROM provision_gasbonus2 reg
	                              WHERE reg.id_konfig = {1} 
                	               AND (reg.external_id in (select geworbener_ext_id from [192.168.100.64].[database_core_de].daldaren.werber w where a.id_persdata = w.id_personaldata))
	                              AND ( (reg.wattage >= 22 and CONVERT(Date, DATEADD ( month , 1 , getDATE())) = CONVERT(Date, '2021.07.01') ) or
		                              (((DATEDIFF(day, gueltigvon, gueltigbis) >=21 and DATEDIFF (month, gueltigvon, gueltigbis) < 2 ) and reg.wattage >= 22) or ((DATEDIFF(day, gueltigvon, gueltigbis) < 21 or DATEDIFF (month, gueltigvon, gueltigbis) >= 2 ) and reg.wattage >= 25)) )
	                              ) ) + a.vp_reward  >= 25)  ";
            // {0} fills period_id and {1} the id_konfig filters, both with idKonfig. The wattage
            // rule accepts 22 or more on one fixed date, 22 or more when the validity period spans
            // at least 21 days and under two month boundaries, and otherwise 25 or more.
            sql = string.Format(sql, new object[] { idKonfig, idKonfig, idKonfig, idKonfig, idKonfig, idKonfig });

            SqlAccessor.Execute(sql);
        }
    }
}
