/*
 * Keeps the link rows between tariff add-ons and a special customer condition. The rows are keyed
 * by the triple SonderkonditionKundeID, ProduktID and AbrechnungsartID. Get reads all add-ons for
 * a triple, Delete removes the listed add-on IDs within that triple, and Insert writes one row per
 * ID carrying the triple.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Tarifzusaetze
{
    public class TarifzusatzSonderkonditionKundeRepository
    {
        private TarifzusatzSonderkonditionKundeRepository()
        {
        }

        private static TarifzusatzSonderkonditionKundeRepository _Current;
        public static TarifzusatzSonderkonditionKundeRepository Current
        {
            get { return _Current ?? (_Current = new TarifzusatzSonderkonditionKundeRepository()); }
        }

        public void Delete(IEnumerable<int> tarifzusatzIDs, int sonderkonditionKundeID, int produktID, int abrechnungsartID)
        {
            // An empty ID list ends the call, so no statement with an empty IN list is sent.
            if (!tarifzusatzIDs.Any())
                return;

            // All three key columns are in the filter, so the same add-on ID under another product
            // or Abrechnungsart stays untouched.
            SqlAccessor.Execute($@"DELETE FROM TarifzusatzSonderkonditionKunde
                                          WHERE SonderkonditionKundeID = {sonderkonditionKundeID}
                                            AND ProduktID = {produktID}
                                            AND AbrechnungsartID = {abrechnungsartID}
                                            AND TarifzusatzID IN ({string.Join(",", tarifzusatzIDs)})");
        }

        public List<TarifzusatzSonderkonditionKunde> Get(int sonderkonditionKundeID, int produktID, int abrechnungsartID)
        {
            // Every part of the triple must match, and no order is requested.
            return SqlAccessor.GetList<TarifzusatzSonderkonditionKunde>($" where SonderkonditionKundeID = {sonderkonditionKundeID}" +
                                                                        $"   and ProduktID = {produktID}" +
                                                                        $"   and AbrechnungsartID = {abrechnungsartID}");
        }

        public void Insert(IEnumerable<int> tarifzusatzIDs, int sonderkonditionKundeID, int produktID, int abrechnungsartID)
        {
            // Each new row copies the same triple. IDs [1, 2] give two rows that differ only in
            // TarifzusatzID.
            SqlAccessor.Insert(tarifzusatzIDs.Select(t => new TarifzusatzSonderkonditionKunde
                                                    {
                                                        SonderkonditionKundeID = sonderkonditionKundeID,
                                                        ProduktID = produktID,
                                                        AbrechnungsartID = abrechnungsartID,
                                                        TarifzusatzID = t
                                                    }));
        }
    }
}
