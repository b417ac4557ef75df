/*
 * Holds one AS's consumption data as plain get/set properties, each backed by its own field with
 * no checks. VerbrauchKunde keeps a list of these and sums ConsumptionYear over entries that are
 * zero or more. It counts RefType 2 toward electricity and RefType 3 toward gas.
 */
using Newtonsoft.Json;
using lanneno.Abnahmestellen;

namespace lanneno.Abnahmestellen.Verbräuche
{
    public class AbnahmestellenVerbrauch
    {
        private int _ASStatus;
        private int? _ASStatusErdgas;
        private int? _ASStatusStrom;
        /// <summary>
        /// A negative value drops this entry from every VerbrauchKunde total, e.g. entries of 500,
        /// -1 and 300 sum to 800.
        /// </summary>
        private decimal _consumptionYear;
        private long _idCompany;
        private int _kundenStatus;
        private long _refID;
        private int _refType;

        public int ASStatus
        {
            get { return _ASStatus; }
            set { _ASStatus = value; }
        }

        public int? ASStatusErdgas
        {
            get { return _ASStatusErdgas; }
            set { _ASStatusErdgas = value; }
        }

        public int? ASStatusStrom
        {
            get { return _ASStatusStrom; }
            set { _ASStatusStrom = value; }
        }

        public decimal ConsumptionYear
        {
            get { return _consumptionYear; }
            set { _consumptionYear = value; }
        }

        public long IDCompany
        {
            get { return _idCompany; }
            set { _idCompany = value; }
        }

        public int KundeStatus
        {
            get { return _kundenStatus; }
            set { _kundenStatus = value; }
        }

        public long RefID
        {
            get { return _refID; }
            set { _refID = value; }
        }

        public int RefType
        {
            get { return _refType; }
            set { _refType = value; }
        }
    }
}
