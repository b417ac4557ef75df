/*
 * Pairs an AufschlagResult with an optional minimum and maximum surcharge, both nullable decimals;
 * the properties only read and write their backing fields, with no validation and no ordering rule
 * between minimum and maximum.
 */
namespace lanneno.Abnahmestellen.Aufschlaege
{
    public class AufschlagResultItem
    {
        private AufschlagResult _aufschlagResult;
        private decimal? _minimalerAufschlag;
        private decimal? _maximalerAufschlag;

        public AufschlagResult AufschlagResult
        {
            get { return _aufschlagResult; }
            set { _aufschlagResult = value; }
        }

        public decimal? MinimalerAufschlag
        {
            get { return _minimalerAufschlag; }
            set { _minimalerAufschlag = value; }
        }

        public decimal? MaximalerAufschlag
        {
            get { return _maximalerAufschlag; }
            set { _maximalerAufschlag = value; }
        }
    }
}
