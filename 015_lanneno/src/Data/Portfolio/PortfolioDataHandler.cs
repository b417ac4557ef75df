/*
 * Maps portfolio objects to and from rows of the typed portfolio dataset, and passes loading,
 * filling, merging and saving of that dataset on to a private PortfolioDbHandler. Only the scalar
 * counts, kWh totals, VpId, type and month move between object and row. IdPortfolio and the
 * FirmenIds and StempelRef collections are left out in both directions. The row methods hold no
 * state of their own, so edited rows are handed to the db handler only when SaveDataSet is called
 * with the same dataset.
 */
using System.Data;

using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;

using FluentValidation;

namespace lanneno.Data.Portfolio
{
    public class PortfolioDataHandler : lanneno.Data.Components.IDataSetHandler<PortfolioDs>
    {
        /// <summary>
        /// Each handler instance creates its own db handler, and the five dataset methods below
        /// forward to it unchanged.
        /// </summary>
        private readonly PortfolioDbHandler _dbHandler = new PortfolioDbHandler();

        /// <summary>
        /// Creates the row from the dataset's own table, fills it, and only then adds it, so the
        /// row joins the table with every mapped field already set. No duplicate check is done
        /// here; whether a second row for the same portfolio is accepted depends on the table
        /// itself.
        /// </summary>
        public void AddPortfolioToDs(PortfolioDs dSet, clsPortfolio Portfolio)
        {
            PortfolioDs.tblPortfolioRow riga = dSet.tblPortfolio.NewtblPortfolioRow();

            FillPortfolioRow(riga, Portfolio);

            dSet.tblPortfolio.AddtblPortfolioRow(riga);
        }

        /// <summary>
        /// Overwrites every mapped column with the portfolio's value, including VpId, PortfolioTyp
        /// and Monat, unlike UpdatePortfolioRowCasual.
        /// </summary>
        public void FillPortfolioRow(PortfolioDs.tblPortfolioRow Row,
                                     clsPortfolio Portfolio)
        {
            Row.VpId = Portfolio.VpId;

            // The enum is stored as its int value and cast back in GetPortfolioFromRow, so the
            // enum's numeric values must stay stable for stored rows to read back correctly.
            Row.PortfolioTyp = (int) Portfolio.PortfolioTyp;

            Row.Monat = Portfolio.Monat;

            Row.AnzahlKundenEigenAquise = Portfolio.AnzahlKundenEigenAquise;

            Row.AnzahlKundenGruppenAquise = Portfolio.AnzahlKundenGruppenAquise;

            Row.AnzahlSmartmeterProvisionsstufe1 = Portfolio.AnzahlSmartmeterProvisionsstufe1;

            Row.AnzahlSmartmeterProvisionsstufe2 = Portfolio.AnzahlSmartmeterProvisionsstufe2;

            Row.AnzahlSmartmeterProvisionsstufe3 = Portfolio.AnzahlSmartmeterProvisionsstufe3;

            Row.KwhGasEigenAquise = Portfolio.KwhGasEigenAquise;

            Row.KwhGasGruppenAquise = Portfolio.KwhGasGruppenAquise;

            Row.KwhStromEigenAquise = Portfolio.KwhStromEigenAquise;

            Row.KwhStromGruppenAquise = Portfolio.KwhStromGruppenAquise;
        }

        /// <summary>
        /// Its constructor gives the new object empty collections, and IdPortfolio stays 0. An int
        /// in PortfolioTyp that matches no enum member casts without error to an undefined enum
        /// value.
        /// </summary>
        public clsPortfolio GetPortfolioFromRow(PortfolioDs.tblPortfolioRow Row)
        {
            return new clsPortfolio
                   {
                       VpId = Row.VpId,
                       PortfolioTyp = (enumPortfolioTyp) Row.PortfolioTyp,
                       Monat = Row.Monat,
                       AnzahlKundenEigenAquise = Row.AnzahlKundenEigenAquise,
                       AnzahlKundenGruppenAquise = Row.AnzahlKundenGruppenAquise,
                       AnzahlSmartmeterProvisionsstufe1 =
                           Row.AnzahlSmartmeterProvisionsstufe1,
                       AnzahlSmartmeterProvisionsstufe2 =
                           Row.AnzahlSmartmeterProvisionsstufe2,
                       AnzahlSmartmeterProvisionsstufe3 =
                           Row.AnzahlSmartmeterProvisionsstufe3,
                       KwhGasEigenAquise = Row.KwhGasEigenAquise,
                       KwhGasGruppenAquise = Row.KwhGasGruppenAquise,
                       KwhStromEigenAquise = Row.KwhStromEigenAquise,
                       KwhStromGruppenAquise = Row.KwhStromGruppenAquise
                   };
        }

        /// <summary>
        /// Copies only the nine count and kWh fields, and assigns a column only when its value
        /// differs, so unchanged columns are never written. VpId, PortfolioTyp and Monat keep their
        /// stored values.
        /// </summary>
        public void UpdatePortfolioRowCasual(PortfolioDs.tblPortfolioRow Row,
                                             clsPortfolio Portfolio)
        {
            if (Row.AnzahlKundenEigenAquise != Portfolio.AnzahlKundenEigenAquise)
            {
                Row.AnzahlKundenEigenAquise = Portfolio.AnzahlKundenEigenAquise;
            }
            if (Row.AnzahlKundenGruppenAquise != Portfolio.AnzahlKundenGruppenAquise)
            {
                Row.AnzahlKundenGruppenAquise = Portfolio.AnzahlKundenGruppenAquise;
            }
            if (Row.AnzahlSmartmeterProvisionsstufe1 !=
                Portfolio.AnzahlSmartmeterProvisionsstufe1)
            {
                Row.AnzahlSmartmeterProvisionsstufe1 =
                    Portfolio.AnzahlSmartmeterProvisionsstufe1;
            }
            if (Row.AnzahlSmartmeterProvisionsstufe2 !=
                Portfolio.AnzahlSmartmeterProvisionsstufe2)
            {
                Row.AnzahlSmartmeterProvisionsstufe2 =
                    Portfolio.AnzahlSmartmeterProvisionsstufe2;
            }
            if (Row.AnzahlSmartmeterProvisionsstufe3 !=
                Portfolio.AnzahlSmartmeterProvisionsstufe3)
            {
                Row.AnzahlSmartmeterProvisionsstufe3 =
                    Portfolio.AnzahlSmartmeterProvisionsstufe3;
            }
            if (Row.KwhGasEigenAquise != Portfolio.KwhGasEigenAquise)
            {
                Row.KwhGasEigenAquise = Portfolio.KwhGasEigenAquise;
            }
            if (Row.KwhGasGruppenAquise != Portfolio.KwhGasGruppenAquise)
            {
                Row.KwhGasGruppenAquise = Portfolio.KwhGasGruppenAquise;
            }
            if (Row.KwhStromEigenAquise != Portfolio.KwhStromEigenAquise)
            {
                Row.KwhStromEigenAquise = Portfolio.KwhStromEigenAquise;
            }
            if (Row.KwhStromGruppenAquise != Portfolio.KwhStromGruppenAquise)
            {
                Row.KwhStromGruppenAquise = Portfolio.KwhStromGruppenAquise;
            }
        }

        /// <summary>
        /// Fills the caller's dataset in place, whereas LoadDataSet returns a dataset created by
        /// the db handler.
        /// </summary>
        public void FillDataSet(PortfolioDs dSet)
        {
            _dbHandler.FillDataSet(dSet);
        }

        public void FillTable(PortfolioDs dSet,
                              DataTable dTable)
        {
            _dbHandler.FillTable(dSet, dTable);
        }

        public PortfolioDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(PortfolioDs dSet,
                               DataTable dTable)
        {
            _dbHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Returns the db handler's SaveResult as is; no validation is run here before saving.
        /// </summary>
        public SaveResult SaveDataSet(PortfolioDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }
    }
}
