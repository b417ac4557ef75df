/*
 * Row model for tblAbnahmestelleBank holding bank account fields (IBAN, BIC, BLZ, Kontonr, holder)
 * and mandate fields, linked to a record through IDAbnahmestelle and to ProduktID.
 */
using System;

namespace lanneno.Data.Entities.AS
{
    [lanneno.Data.Attributes.TableName("tblAbnahmestelleBank")]
    public class AbnahmestelleBank
    {
        /// <summary>
        /// Marked by attribute as the auto-increment primary key, the only key-marked property in
        /// this class.
        /// </summary>
        [lanneno.Data.Attributes.PrimaryKeyAutoIncrement()]
        public int AbnahmestelleBankID { get; set; }
        public long IDAbnahmestelle { get; set; }
        public string Bankname { get; set; }
        public string BLZ { get; set; }
        public string Kontonr { get; set; }
        public string KontoInhaber { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }

        public int ProduktID { get; set; }

        public DateTime? Sepamandat_ab { get; set; }
        public string Mandatsart { get; set; }
        public string Mandatstyp { get; set; }

        public AbnahmestelleBank(){}
    }
}
