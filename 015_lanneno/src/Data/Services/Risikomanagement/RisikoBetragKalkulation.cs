/*
 * Turns a price times a consumption into a monthly amount by dividing by twelve and rounding to
 * two decimal places.
 */
namespace lanneno.Data.Services.Risikomanagement
{
    using System;

    public static class RisikoBetragKalkulation
    {
        public static decimal CalculateRisikoBetragMonat(decimal preis, long verbrauch)
        {
            return Math.Round(preis * verbrauch / 12, 2);
        }
    }
}
