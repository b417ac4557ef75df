/*
 * Holds a portfolio's customer counts, three smart meter counts and electricity and gas kWh, most
 * of them split into EigenAquise and GruppenAquise fields, along with FirmenIds and StempelRef
 * collections. Derived values combine these: the customer total adds both counts, and each kWh
 * portfolio value adds electricity to a quarter of the gas. fillFromPortfolio overwrites the same
 * nine numeric fields from another portfolio, and maximizeFromPortfolio raises them. ToString
 * renders a multi-line text report. All state sits in public fields, so only the constructor
 * ensures the collections start non-null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using lanneno.Data.Stempel;

namespace lanneno.Data.Portfolio
{
    public class clsPortfolio
    {
        public int AnzahlKundenEigenAquise;
        public int AnzahlKundenGruppenAquise;
        public int AnzahlSmartmeterProvisionsstufe1;
        public int AnzahlSmartmeterProvisionsstufe2;
        public int AnzahlSmartmeterProvisionsstufe3;
        /// <summary>
        /// FirmenIds and StempelRef are sets, while the per-acquisition lists are Collections that
        /// may hold duplicates; nothing in this class keeps a set and its two lists in step.
        /// </summary>
        public HashSet<long> FirmenIds;
        public Collection<long> FirmenIdsEigenAquise;
        public Collection<long> FirmenIdsGruppenAquise;
        public int IdPortfolio;
        public long KwhGasEigenAquise;
        public long KwhGasGruppenAquise;
        public long KwhStromEigenAquise;
        public long KwhStromGruppenAquise;
        public enumPortfolioTyp PortfolioTyp;
        public HashSet<StempelRef> StempelRef;
        public Collection<StempelRef> StempelRefEigenAquise;
        public Collection<StempelRef> StempelRefGruppenAquise;
        public string VpId;

        private DateTime _monat;


        /// <summary>
        /// All six collections start empty so callers can add to them straight away. Numbers start
        /// at 0, VpId at null and Monat at DateTime.MinValue.
        /// </summary>
        public clsPortfolio()
        {
            StempelRef = new HashSet<StempelRef>();
            StempelRefEigenAquise = new Collection<StempelRef>();
            StempelRefGruppenAquise = new Collection<StempelRef>();
            FirmenIds = new HashSet<long>();
            FirmenIdsEigenAquise = new Collection<long>();
            FirmenIdsGruppenAquise = new Collection<long>();
        }

        /// <summary>
        /// Computed on every read and never stored: 3 EigenAquise and 5 GruppenAquise customers
        /// give 8.
        /// </summary>
        public int AnzahlKundenGesamtAquise
        {
            get { return AnzahlKundenGruppenAquise + AnzahlKundenEigenAquise; }
        }

        public DateTime Monat
        {
            get { return _monat; }
            set { _monat = value; }
        }

        /// <summary>
        /// Overwrites only the nine count and kWh fields. VpId, PortfolioTyp, Monat, IdPortfolio
        /// and all collections keep their own values.
        /// </summary>
        public void fillFromPortfolio(clsPortfolio fromPortfolio)
        {
            AnzahlKundenEigenAquise = fromPortfolio.AnzahlKundenEigenAquise;
            AnzahlKundenGruppenAquise = fromPortfolio.AnzahlKundenGruppenAquise;
            AnzahlSmartmeterProvisionsstufe1 = fromPortfolio.AnzahlSmartmeterProvisionsstufe1;
            AnzahlSmartmeterProvisionsstufe2 = fromPortfolio.AnzahlSmartmeterProvisionsstufe2;
            AnzahlSmartmeterProvisionsstufe3 = fromPortfolio.AnzahlSmartmeterProvisionsstufe3;
            KwhGasEigenAquise = fromPortfolio.KwhGasEigenAquise;
            KwhGasGruppenAquise = fromPortfolio.KwhGasGruppenAquise;
            KwhStromEigenAquise = fromPortfolio.KwhStromEigenAquise;
            KwhStromGruppenAquise = fromPortfolio.KwhStromGruppenAquise;
        }

        /// <summary>
        /// Weights gas at a quarter. The product is a float, and the cast truncates it toward zero,
        /// so Strom 1000 and Gas 4003 give 1000 + 1000 = 2000, dropping the 0.75.
        /// </summary>
        public long KwhPortfolioWertEigenaquise()
        {
            return KwhStromEigenAquise + (long) (KwhGasEigenAquise*0.25f);
        }

        /// <summary>
        /// Each part is truncated on its own before the two are added, so the total can be lower
        /// than weighting the summed gas.
        /// </summary>
        public long KwhPortfolioWertGesamt()
        {
            return KwhPortfolioWertEigenaquise() + KwhPortfolioWertGruppenAquise();
        }

        public long KwhPortfolioWertGruppenAquise()
        {
            return KwhStromGruppenAquise + (long) (KwhGasGruppenAquise*0.25f);
        }

        /// <summary>
        /// Raises each of the nine count and kWh fields to the larger of its own value and the
        /// other portfolio's, and never lowers one. Own KwhStromEigenAquise 500 against 800 becomes
        /// 800, while 900 against 800 stays 900. Applied over several portfolios, it yields the
        /// field-wise maximum regardless of order.
        /// </summary>
        public void maximizeFromPortfolio(clsPortfolio fromPortfolio)
        {
            if (AnzahlKundenEigenAquise < fromPortfolio.AnzahlKundenEigenAquise)
            {
                AnzahlKundenEigenAquise = fromPortfolio.AnzahlKundenEigenAquise;
            }
            if (AnzahlKundenGruppenAquise < fromPortfolio.AnzahlKundenGruppenAquise)
            {
                AnzahlKundenGruppenAquise = fromPortfolio.AnzahlKundenGruppenAquise;
            }
            if (AnzahlSmartmeterProvisionsstufe1 < fromPortfolio.AnzahlSmartmeterProvisionsstufe1)
            {
                AnzahlSmartmeterProvisionsstufe1 = fromPortfolio.AnzahlSmartmeterProvisionsstufe1;
            }
            if (AnzahlSmartmeterProvisionsstufe2 < fromPortfolio.AnzahlSmartmeterProvisionsstufe2)
            {
                AnzahlSmartmeterProvisionsstufe2 = fromPortfolio.AnzahlSmartmeterProvisionsstufe2;
            }
            if (AnzahlSmartmeterProvisionsstufe3 < fromPortfolio.AnzahlSmartmeterProvisionsstufe3)
            {
                AnzahlSmartmeterProvisionsstufe3 = fromPortfolio.AnzahlSmartmeterProvisionsstufe3;
            }
            if (KwhGasEigenAquise < fromPortfolio.KwhGasEigenAquise)
            {
                KwhGasEigenAquise = fromPortfolio.KwhGasEigenAquise;
            }
            if (KwhGasGruppenAquise < fromPortfolio.KwhGasGruppenAquise)
            {
                KwhGasGruppenAquise = fromPortfolio.KwhGasGruppenAquise;
            }
            if (KwhStromEigenAquise < fromPortfolio.KwhStromEigenAquise)
            {
                KwhStromEigenAquise = fromPortfolio.KwhStromEigenAquise;
            }
            if (KwhStromGruppenAquise < fromPortfolio.KwhStromGruppenAquise)
            {
                KwhStromGruppenAquise = fromPortfolio.KwhStromGruppenAquise;
            }
        }

        /// <summary>
        /// The report covers the scalar figures, both weighted kWh values, the two per-acquisition
        /// id lists and the two stamp lists. IdPortfolio and the FirmenIds and StempelRef sets are
        /// not printed. Monat uses the current culture's short date format.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append(PortfolioTyp.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("VpId: ");
            sb.Append(VpId);
            sb.Append(Environment.NewLine);
            sb.Append("Monat: ");
            sb.Append(Monat.ToShortDateString());
            sb.Append(Environment.NewLine);
            sb.Append("Eigenaquise Kunden Anzahl: ");
            sb.Append(AnzahlKundenEigenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Eigenaquise Kunden Kwh Strom: ");
            sb.Append(KwhStromEigenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Eigenaquise Kunden Kwh Gas: ");
            sb.Append(KwhGasEigenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Eigenaquise Kunden Kwh Gesmat: ");
            sb.Append(KwhPortfolioWertEigenaquise().ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Gruppenaquise Kunden anzahl: ");
            sb.Append(AnzahlKundenGruppenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Gruppenaquise Kunden Kwh Strom: ");
            sb.Append(KwhStromGruppenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Gruppenaquise Kunden Kwh Gas: ");
            sb.Append(KwhGasGruppenAquise.ToString());
            sb.Append(Environment.NewLine);
            sb.Append("Gruppenaquise Kunden Kwh Gesamt: ");
            sb.Append(KwhPortfolioWertGruppenAquise().ToString());
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Firmen Ids Eigenaquise");
            sb.Append(Environment.NewLine);
            // Each id is followed by ", ", so a non-empty list ends with a trailing separator,
            // while an empty list prints only the blank lines. ToList walks a copy of the
            // collection.
            foreach (long items in FirmenIdsEigenAquise.ToList())
            {
                sb.Append(items.ToString());
                sb.Append(", ");
            }
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Firmen Ids Gruppenaquise");
            sb.Append(Environment.NewLine);
            foreach (long items in FirmenIdsGruppenAquise.ToList())
            {
                sb.Append(items.ToString());
                sb.Append(", ");
            }
            sb.Append(Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("Stempel Eigenaquise");
            sb.Append(Environment.NewLine);
            // Each stamp is printed with its own ToString on a line of its own.
            foreach (StempelRef items in StempelRefEigenAquise.ToList())
            {
                sb.Append(items.ToString());
                sb.Append(Environment.NewLine);
            }
            sb.Append(Environment.NewLine);
            sb.Append("Stempel Gruppenaquise");
            sb.Append(Environment.NewLine);
            foreach (StempelRef items in StempelRefGruppenAquise.ToList())
            {
                sb.Append(items.ToString());
                sb.Append(Environment.NewLine);
            }

            return sb.ToString();
        }
    }
}
