/*
 * Holds an IdVp together with a ProvisionPaymentRulesDs as one settable object; the parameterless
 * constructor leaves IdVp at 0 and the data set null.
 */
using lanneno.Data.ProvisionPaymentRules;

namespace lanneno.UI.Forms.Controls.ProvisionPaymentRules
{
    public class ProvisionPaymentRulesControlData
    {
        public long IdVp { get; set; }

        public ProvisionPaymentRulesDs ProvisionPaymentRulesDs { get; set; }

        public ProvisionPaymentRulesControlData()
        {
        }

        public ProvisionPaymentRulesControlData(long IdVp, ProvisionPaymentRulesDs ProvisionPaymentRulesDs)
        {
            this.IdVp = IdVp;
            this.ProvisionPaymentRulesDs = ProvisionPaymentRulesDs;
        }
    }
}
