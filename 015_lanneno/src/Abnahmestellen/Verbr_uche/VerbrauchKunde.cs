using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanneno.Abnahmestellen;

namespace lanneno.Abnahmestellen.Verbräuche
{
    public class VerbrauchKunde : VerbrauchBase
    {
        /// <summary>
        /// Can be set to null through the setter. The sums then return 0 instead of throwing.
        /// </summary>
        private List<AbnahmestellenVerbrauch> _abnahmestellenVerbräuche;

        /// <summary>
        /// Hides the base property so that callers see it as read-only.
        /// </summary>
        public new int RefType
        {
            get { return base.RefType; }
        }

        /// <summary>
        /// Die Liste der Verbräuche der einzelnen Abnahmestellen (für jede Abnahmestelle, die zur Ermittlung des Gesamtverbrauchs berücksichtigt wird)
        /// </summary>
        public List<AbnahmestellenVerbrauch> AbnahmestellenVerbräuche
        {
            get { return _abnahmestellenVerbräuche; }
            set { _abnahmestellenVerbräuche = value; }
        }

        public VerbrauchKunde()
        {
            this.AbnahmestellenVerbräuche = new List<AbnahmestellenVerbrauch>();
            // A customer consumption always has RefType 1.
            base.RefType = 1;
        }

        /// <summary>
        /// Custructor mit Parameter des Kunden Ids
        /// </summary>
        /// <param name="idCustomer">Der Wert des Paramter wird der RefID zugewiesen</param>
        public VerbrauchKunde(int idCustomer) : this()
        {
            this.RefID = idCustomer;
        }

        /// <summary>
        /// Rückgabe des Jahresverbrauchs in Summe aller gültigen Verbräuche der betrachteten Abnahmestellen
        /// </summary>
        public override decimal ConsumptionYear
        {
            get
            {
                if (AbnahmestellenVerbräuche != null)
                {
                    // Only entries with a non-negative value are added. Example: 1200, -1 and 300
                    // give 1500.
                    return AbnahmestellenVerbräuche.Where(x => x.ConsumptionYear >= 0).Sum(x => x.ConsumptionYear);
                }
                else
                {
                    return 0;
                }
            }
            // The stored value is never read by the getter, which always recalculates from the
            // list.
            set { this._consumptionYear = value; }
        }

        /// <summary>
        /// Rückgabe des Jahresverbrauchs an Elektrizität in Summe aller gültigen Verbräuche der betrachteten Abnahmestellen
        /// </summary>
        public override decimal ConsumptionYearElectricity
        {
            get
            {
                if (AbnahmestellenVerbräuche != null)
                {
                    // Electricity adds only entries with RefType 2. Entries of any other type
                    // count only in ConsumptionYear.
                    return AbnahmestellenVerbräuche.Where(x => x.ConsumptionYear >= 0 && x.RefType == 2).Sum(x => x.ConsumptionYear);
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Rückgabe des Jahresverbrauchs an Gas in Summe aller gültigen Verbräuche der betrachteten Abnahmestellen
        /// </summary>
        public override decimal ConsumptionYearGas
        {
            get
            {
                if (AbnahmestellenVerbräuche != null)
                {
                    // Gas adds only entries with RefType 3, with the same filter for negative
                    // values.
                    return AbnahmestellenVerbräuche.Where(x => x.ConsumptionYear >= 0 && x.RefType == 3).Sum(x => x.ConsumptionYear);
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
