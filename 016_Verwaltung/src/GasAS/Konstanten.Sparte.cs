namespace Verwaltung
{
    internal static partial class Konstanten
    {
        /// <summary>
        /// Product lines; the name is the table name the savings-analysis lookup reads
        /// (ASRepository.GetErstelldatumSparanalyse).
        /// </summary>
        internal enum Sparte
        {
            GAS
        }
    }
}
