/*
 * Gives callers surcharge history, totals, per-level details and lookup tables for a Lanneno
 * reference. The three load methods hand the reference to the inherited dbHandler and return its
 * result unchanged, while the lookup tables are built here.
 */
using lanneno.Data.LannenoSurcharge.WebAPI;

namespace lanneno.Data.LannenoSurcharge
{
    /// <summary>
    /// Thin layer over LannenoSurchargeDbHandler; the load methods pass the reference straight
    /// through to it.
    /// </summary>
    public class LannenoSurchargeDataHandler : Components.DataHandler.DataHandlerBase<LannenoSurchargeDs, LannenoSurchargeDbHandler>
    {
        public System.Collections.Generic.List<LannenoSurchargeBase> LoadHistoryByLannenoReference(LannenoReference reference)
        {
            return dbHandler.LoadHistoryByLannenoReference(reference);
        }


        /// <summary>
        /// Creates a fresh LannenoSurchargeDs and calls the inherited FillTable once per lookup
        /// table name, in type, level, calculation unit order, then returns that dataset.
        /// </summary>
        public LannenoSurchargeDs LoadLookupTables()
        {
            var ds = new LannenoSurchargeDs();

            FillTable(ds, "SurchargeTypeLookup");
            FillTable(ds, "SurchargeLevelLookup");
            FillTable(ds, "SurchargeCalculationUnitLookup");

            return ds;
        }


        public LannenoSurchargeTotal LoadSingleLannenoReference(LannenoReference reference)
        {
            var surcharge = new LannenoSurchargeTotal();

            return dbHandler.LoadSingleLannenoReference(reference);
        }


        public LannenoSurchargeDetails LoadSingleLannenoReferenceDetailed(LannenoReference reference)
        {
            var surcharge = new LannenoSurchargeDetails();

            return dbHandler.LoadSingleLannenoReferenceDetailed(reference);
        }
    }
}
