/*
 * Credit-report products numbered 1–7, each with a Description label; most labels equal the member
 * name, but a few differ in spelling.
 */
using System.ComponentModel;

namespace lanneno.enums.Bonitaet
{
    public enum BonitaetProdukt
    {
        [Description("Consumerauskunft")]
        Consumerauskunft = 1,
        [Description("Ampelauskunft")]
        Ampelauskunft = 2,
        [Description("Kurzauskunft")]
        Kurzauskunft = 3,
        /// <summary>
        /// The label reads Boni-Check with a hyphen, so lookups by Description must not use the
        /// member name.
        /// </summary>
        [Description("Boni-Check")]
        BoniCheck = 4,
        [Description("Versicherungsanfrage")]
        Versicherungsanfrage = 5,
        [Description("Consumer Plus mit Geo")]
        ConsumerPlusMitGeo = 6,
        [Description("Wirtschaftsauskunft")]
        Wirtschaftsauskunft = 7
    }
}
