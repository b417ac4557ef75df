/*
 * Abstract base for consumption totals keyed by RefType and RefID, which only derived classes or
 * the two-argument constructor can set. JSON writes _consumptionYear, ConsumptionYear, RefID and
 * RefType, but skips the electricity and gas totals that derived classes compute.
 */
using System;
using Newtonsoft.Json;
using lanneno.Abnahmestellen;

namespace lanneno.Abnahmestellen.Verbräuche
{
    [Serializable]
    public abstract class VerbrauchBase
    {
        /// <summary>
        /// In VerbrauchKunde only the setter writes this field; the getter ignores it and sums the
        /// list.
        /// </summary>
        [JsonProperty]
        protected decimal _consumptionYear;
        private int _refID;
        private int _refType;

        [JsonProperty]
        public abstract decimal ConsumptionYear { get; set; }

        [JsonIgnore]
        public abstract decimal ConsumptionYearElectricity { get; }

        [JsonIgnore]
        public abstract decimal ConsumptionYearGas { get; }

        public VerbrauchBase() { }

        public VerbrauchBase(int refType, int refID) : this()
        {
            this.RefType = refType;
            this.RefID = refID;
        }

        [JsonProperty]
        public int RefID
        {
            get { return _refID; }
            protected set { _refID = value; }
        }

        [JsonProperty]
        public int RefType
        {
            get { return _refType; }
            protected set { _refType = value; }
        }
    }
}
