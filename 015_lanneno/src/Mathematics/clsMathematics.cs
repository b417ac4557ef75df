using System;

namespace lanneno.Mathematics
{
    public static class clsMathematics
    {
        /// <summary>
        /// Commercial rounding (kaufmännisch): halves go away from zero, 2.345 to two places is 2.35.
        /// </summary>
        public static decimal CommercialRound(decimal value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }
    }
}
