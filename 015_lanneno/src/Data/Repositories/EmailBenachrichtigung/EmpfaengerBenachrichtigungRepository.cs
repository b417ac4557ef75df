/*
 * Static lookups and deletes for the EmpfaengerBenachrichtigung table, which links recipients to a
 * product and a notification type. The lookups join ContractControl on the given ASID and product.
 * A recipient therefore appears only when a contract row for that ASID has the same ProduktId.
 */
using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.EmailBenachrichtigung
{
    public class EmpfaengerBenachrichtigungRepository
    {
        #region Public

        public static void Delete(int empfaengerBenachrichtigungId)
        {
            SqlAccessor.Execute(string.Format(@"DELETE FROM EmpfaengerBenachrichtigung where Id = {0}", empfaengerBenachrichtigungId));
        }

        /// <summary>
        /// Returns a DataTable with the mapping ID, the recipient ID and the address. A row is kept
        /// only if the contract has no AnkErMessenId and no AnkErNichtMessenId. Any Abmeldung or
        /// SLP-Kündigung on it must also be marked Sinnlos. The bitwise AND of DataRow and
        /// Benachrichtigungstyp must equal exactly 1 or exactly 2. Example: DataRow 3 with type 1
        /// gives 1 and matches, but DataRow 3 with type 3 gives 3 and does not.
        /// </summary>
        public static System.Data.DataTable GetBenachrichtigungEmail(long asid, enumProduct produkt)
        {
            string sql = string.Format
            (
                @"
                    SELECT
			            eb.Id as ID,
			            e.Id as EmpfaengerID,
			            e.EmailAdresse
                    FROM
			            Empfaenger e
                        INNER JOIN EmpfaengerBenachrichtigung eb  
                            on eb.EmpfaengerId = e.ID
                        inner join ContractControl cc 
                            on cc.ASID = {0} AND eb.ProduktTyp = cc.ProduktId
                            AND((1 = CAST(DataRow as INT) & eb.Benachrichtigungstyp) OR (2 = CAST(DataRow as INT) & eb.Benachrichtigungstyp))
                    WHERE
                        cc.AnkErMessenId is null and cc.AnkErNichtMessenId is null
                        and (cc.AnkAbmeldungId is null OR cc.AbmeldungSinnlos = 1) 
                        and (cc.AnkSlpKündigungId is null OR cc.SlpKuendigungSinnlos=1)
						AND eb.ProduktTyp = {1}",
                asid, (int)produkt
            );

            return SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// Returns one mapping row for each ContractControl row of that ASID whose ProduktId equals
        /// the product. None of the contract status or bit conditions of GetBenachrichtigungEmail
        /// apply here.
        /// </summary>
        public static List<EmpfaengerBenachrichtigung> GetEmpfaengerBenachrichtigung(long asid, enumProduct produkt)
        {
            return SqlAccessor.GetList<EmpfaengerBenachrichtigung>(
           $@"SELECT eb.Id, eb.EmpfaengerId, eb.ProduktTyp, eb.Benachrichtigungstyp 
		           FROM  EmpfaengerBenachrichtigung eb INNER JOIN ContractControl cc ON cc.ASID = {asid}  and eb.ProduktTyp = cc.ProduktId  
		           WHERE eb.ProduktTyp = {(int)produkt}");
        }

        #endregion Public
    }
}
