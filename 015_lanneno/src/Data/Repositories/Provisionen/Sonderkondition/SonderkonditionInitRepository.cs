/*
 * Builds the special-condition rows in provision_sonderkondition for one commission configuration
 * and reads them back. InitSonderkondition clears earlier rows and inserts one row per framework
 * contract of the product for partners 1 and 2, one per active support entry for partner 6, and
 * one per qualifying production price for partner 7. It also adds a single partner-5 row and
 * finally sets stufe from provision_partner. Every inserted row starts active, with zero
 * percentages and amounts, stufe 1, and range and payment type -1.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Provisionen.Sonderkondition
{
    public class SonderkonditionInitRepository
    {
        private static SonderkonditionInitRepository _repository = null;

        private SonderkonditionInitRepository() { }

        public static SonderkonditionInitRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new SonderkonditionInitRepository();
                }
                return _repository;
            }
        }
        
        public void InitSonderkondition(int idKonfig, int idProdukt)
        {
            // Rows with this product and the rows from KSO, BO and Betrag (partners 6, 7 and 5)
            // are removed, so calling this twice for one configuration does not add those rows
            // a second time.
            Delete(idKonfig, idProdukt);
            InitFuerVP(idKonfig, idProdukt);
            InitFuerVM(idKonfig, idProdukt);
            InitFuerKSO(idKonfig);
            InitFuerBO(idKonfig);
            InitFuerBetrag(idKonfig);
            InitFuerPos(idKonfig);
            // Runs last because it overwrites stufe on the rows inserted above, leaving partner-7
            // rows at their initial 1.
            InitFuerZahlWeise(idKonfig);
        }
                        
        /// <summary>
        /// Partner 1 and 2 rows of other products stay, so one configuration can hold rows for
        /// several products.
        /// </summary>
        private void Delete(int idKonfig, int idProdukt)
        {
            string sql = " DELETE FROM provision_sonderkondition WHERE id_provision_konfig = {0}  AND (id_produkt = {1} OR id_provision_partner IN (5, 6, 7))";
            sql = string.Format(sql, idKonfig, idProdukt);

            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Ids of every special-condition row of the configuration, in no set order.
        /// </summary>
        public List<int> GetSonderkonditionIDs(int idKonfig)
        {
            string sql = " SELECT id_provision_sonderkondition FROM provision_sonderkondition WHERE id_provision_konfig = {0} ";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<int>(sql);
        }
        #region Sonderkondition
        /// <summary>
        /// Fügt die Verprovisionierung für Vertriebspartner ein
        /// </summary>
        /// <param name="idProvisionKonfig"></param>
        /// <param name="idProdukt"></param>
        private void InitFuerVP(int idProvisionKonfig, int idProdukt)
        {
            // Copies id, id_gv and id_produkt of every as_rahmenvertrag row for the product as a
            // partner-1 row, so a product with three contracts gives three rows. Only {0}
            // (idKonfig) and {4} (idProdukt) occur in the text.
            string sql = @" INSERT INTO provision_sonderkondition
                            ( id,  id_gv,  id_produkt,
                              id_provision_konfig, id_provision_partner, id_provision_range, id_provision_zahlweise,
                              stufe, bewerber, gesamt_prozent, gesamt_betrag, aktiv, erstellt )
                            (
                              SELECT id,  id_gv,  id_produkt,
		                        {0},  1,  -1,  -1,
		                        1,  0,  0, 0, 1, getdate()
                              FROM as_rahmenvertrag
                              WHERE as_rahmenvertrag.id_produkt = {4}
   	                      ) ";
            sql = string.Format(sql, new object[] { idProvisionKonfig, idProvisionKonfig, idProvisionKonfig - 2, idProvisionKonfig - 6, idProdukt, idProvisionKonfig });

            SqlAccessor.Execute(sql);
        }
        
        /// <summary>
        /// Fügt die Vorkalkulationstabelle für Vertriebsmanagement ein
        /// </summary>
        /// <param name="idProvisionKonfig"></param>
        private void InitFuerVM(int idProvisionKonfig, int idProdukt)
        {
            // Same copy as for partner 1 but with partner 2, so each contract of the product gets
            // one row per partner.
            string sql = @" INSERT INTO provision_sonderkondition
                            ( id,  id_gv,  id_produkt,
                              id_provision_konfig, id_provision_partner, id_provision_range, id_provision_zahlweise,
                              stufe, bewerber, gesamt_prozent, gesamt_betrag, aktiv, erstellt )
                            (
                              SELECT id,  id_gv,  id_produkt,
		                        {0},  2,  -1,  -1,
		                        1,  0, 0, 0, 1, getdate()
                              FROM as_rahmenvertrag
                              WHERE as_rahmenvertrag.id_produkt = {4}
   	                      ) ";
            sql = string.Format(sql, new object[] { idProvisionKonfig, idProvisionKonfig, idProvisionKonfig - 2, idProvisionKonfig - 6, idProdukt, idProvisionKonfig });

            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Fügt die Kalkulationstabelle für Kundenbetreuungsoffice ein
        /// </summary>
        /// <param name="idProvisionKonfig"></param>
        private void InitFuerKSO(int idProvisionKonfig)
        {
            // Adds one partner-6 row per especial_support_tel entry that is active and not
            // deleted, across all products. The entry's id_especial is kept and its id_product
            // becomes id_produkt.
            string sql = @" INSERT INTO provision_sonderkondition
                            ( id, id_especial, id_produkt,
                              id_provision_konfig, id_provision_partner, id_provision_range, id_provision_zahlweise,
                              stufe, bewerber, gesamt_prozent, gesamt_betrag, aktiv, erstellt )
                            ( SELECT es.id, es.id_especial, es.id_product,
                              {0}, 6, -1, -1,
                              1, 0, 0, 0, 1, getdate()
                              FROM especial_support_tel es 
                              WHERE es.deleted = 0  AND es.active = 1  	
   	                      ) ";
            sql = string.Format(sql, idProvisionKonfig);

            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Fügt die Kalkulationstabelle für den Backoffice Jahresbonus ein
        /// </summary>
        /// <param name="idProvisionKonfig"></param>
        private void InitFuerBO(int idProvisionKonfig)
        {
            // Adds partner-7 rows from especial_product_prices_ag whose id_production belongs to a
            // price of product 15 with valid_to not before now, within an especial whose status is
            // 3, 4, 6 or 8. id_production fills both id and id_production, and a production with
            // several such rows yields several inserted rows.
            string sql = @" INSERT INTO provision_sonderkondition
                            ( id, id_production, id_produkt,
                              id_provision_konfig, id_provision_partner, id_provision_range, id_provision_zahlweise,
                              stufe, bewerber, gesamt_prozent, gesamt_betrag, aktiv, erstellt )
                              ( 
	                            SELECT id_production, id_production, id_product,
		                        {0}, 7, -1, -1,
		                        1, 0, 0, 0, 1, getdate()
	                            FROM especial_product_prices_ag
	                            WHERE id_production IN (
		                            SELECT epp.id_production 
		                            FROM especial_products ep
		                            INNER JOIN especial_product_prices epp on ep.id = epp.id_especial_product
		                            INNER JOIN produkt on ep.id_produkt = produkt.id
		                            INNER JOIN especials on especials.id = ep.id_especial
		                            WHERE ep.id_produkt = 15 and epp.valid_to >= getdate() and especials.id_especial_status in (3,4,6,8)
	                        )
   	                      ) ";
            sql = string.Format(sql, idProvisionKonfig);

            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Fügt die Kalkulationstabelle für Neukundenbonus ein
        /// </summary>
        /// <param name="idProvisionKonfig"></param>
        private void InitFuerBetrag(int idProvisionKonfig)
        {
            // Inserts a single partner-5 row with no id, group or product columns. It is therefore
            // not tied to any contract and is removed by Delete through its partner id.
            string sql = @" INSERT INTO provision_sonderkondition
                            (id_provision_konfig, id_provision_partner, id_provision_range, id_provision_zahlweise,
                              stufe, bewerber, gesamt_prozent, gesamt_betrag, aktiv, erstellt )
                            values ({0}, 5, -1, -1,
                              1, 0, 0, 0, 1, getdate() );
                          ";
            sql = string.Format(sql, idProvisionKonfig);

            SqlAccessor.Execute(sql);
        }


        /// <summary>
        /// Distinct combinations of id, id_gv, id_produkt and gesamt_prozent. Partner 1 and 2 rows
        /// of one contract collapse into one entry while their percentages agree, and the partner-5
        /// row comes back with null contract columns.
        /// </summary>
        public List<Rahmenvertrag> GetSonderkonditionProvisionSumme(int idKonfig)
        {
            string sql = @" SELECT distinct id, id_gv, id_produkt, gesamt_prozent FROM provision_sonderkondition 
                            WHERE id_provision_konfig = {0} ";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<Rahmenvertrag>(sql);
        }

        /// <summary>
        /// Full rows of the configuration, for every partner.
        /// </summary>
        public List<SonderkonditionProvisionInit> GetSonderkonditionPos(int idKonfig)
        {
            string sql = @" SELECT * FROM provision_sonderkondition 
                            WHERE id_provision_konfig = {0} ";
            sql = string.Format(sql, idKonfig);

            return SqlAccessor.GetList<SonderkonditionProvisionInit>(sql);
        }

        private void InitFuerPos(int idProvisionKonfig)
        {
            string sql = @" ";
            sql = string.Format(sql, idProvisionKonfig);

            SqlAccessor.Execute(sql);
        }

        #endregion
        #region update stufe und zahlweise
        /// <summary>
        /// Sets stufe to the partner's id_stufe_init for every row of the configuration except
        /// partner 7, whose rows keep stufe 1. Because of the inner join, rows whose partner has no
        /// provision_partner entry are left unchanged.
        /// </summary>
        private void InitFuerZahlWeise(int idProvisionKonfig)
        {
            string sql = @" UPDATE provision_sonderkondition SET stufe = provision_partner.id_stufe_init
                            FROM provision_sonderkondition INNER JOIN provision_partner ON provision_sonderkondition.id_provision_partner = provision_partner.id
                            WHERE provision_sonderkondition.id_provision_konfig = {0} AND 
                            provision_sonderkondition.id_provision_partner <> 7 ";
            sql = string.Format(sql, idProvisionKonfig);

            SqlAccessor.Execute(sql);
        }
        #endregion
    }
    
}
