/*
 * Scores sales acquisitions and maps probability levels to colours. A single acquisition's score
 * adds two weighted terms, both looked up by product: gross-profit points and probability points.
 * BerechneScoringGesamt sums these scores over each company's current acquisitions, optionally
 * filtered by product, and writes the total into each view row's Score.
 * WahrscheinlichkeitColorManager does no scoring; it only turns a probability value into a display
 * colour.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums.Vertriebscenter;
using Wahrscheinlichkeit = lanneno.enums.Vertriebscenter.Wahrscheinlichkeit;
using lanneno.Exceptions;
using lanneno.Extensions;
// ReSharper disable PossibleMultipleEnumeration

namespace Verwaltung.Formulare.Vertriebscenter
{
    public class Berechnungen
    {
        public static int BerechneEinzelnenAkquiseScore(InteressentenAkquise akquise)
        {
            // Gross profit is Menge × Wunschaufschlag / 100, for example 2000 × 15 / 100 = 300. It
            // is passed as a long to the points lookup for the acquisition's product.
            var rohertrag = GetRohertragInEuro(akquise);
            var punkteRohertrag = ScoringRohertragRepository.Current.GetPunkte(rohertrag.ToLong(), akquise.ProduktID);
            var gewichtungRohertrag = ScoringGewichtungRepository.Current.GetGewichtung(akquise.ProduktID, 1);
            var punkteWahrscheinlichkeit = ScoringWahrscheinlichkeitRepository.Current.GetPunkte(akquise.WahrscheinlichkeitID);
            var gewichtungWahrscheinlichkeit = ScoringGewichtungRepository.Current.GetGewichtung(akquise.ProduktID, 2);

            // For example, 10 profit points × weight 3 plus 5 probability points × weight 2 gives
            // 40. The weights come from the lookups with keys 1 and 2.
            var score = (punkteRohertrag * gewichtungRohertrag) + (punkteWahrscheinlichkeit * gewichtungWahrscheinlichkeit);
            return score.ToInt();
        }

        public static void BerechneScoringGesamt(enumProduct produkt, IEnumerable<VertriebscenterUebersichtView> uebersichtView)
        {
            var selectList = new List<int>();
            // TkSonstige stands for two products, CloseIT and CloseSvelte; any other value filters
            // on its own ID.
            if (produkt == enumProduct.TkSonstige)
            {
                selectList.Add((int)enumProduct.CloseIT);
                selectList.Add((int)enumProduct.CloseSvelte);
            }
            else
            {
                selectList.Add((int)produkt);
            }

            foreach (var view in uebersichtView)
            {
                var firmaId = view.FirmenID;
                // One repository query is made per view row.
                var akquisen = InteressentAkquiseRepository.Current.GetAktuelleAkquisen(firmaId);
                // Auswahl skips the filter, so all current acquisitions count.
                if (produkt != enumProduct.Auswahl)
                {
                    akquisen = akquisen.FindAll(akquise => selectList.Contains(akquise.ProduktID));
                }

                // The zero seed makes a company with no matching acquisitions score 0. Each single
                // score is already converted to int before it is summed.
                var score = akquisen.Aggregate((decimal)0, (current, akquise) => current + BerechneEinzelnenAkquiseScore(akquise));

                view.Score = score.ToInt();
            }
        }

        public static decimal GetRohertragInEuro(InteressentenAkquise akquise)
        {
            return akquise.Menge.ToDecimal() * akquise.Wunschaufschlag / 100;
        }
    }

    public class WahrscheinlichkeitColorManager
    {
        private readonly Wahrscheinlichkeit Wahrscheinlichkeit;

        public WahrscheinlichkeitColorManager(Wahrscheinlichkeit wahrscheinlichkeit)
        {
            Wahrscheinlichkeit = wahrscheinlichkeit;
        }

        public System.Drawing.Color GetColor()
        {
            // Any value outside the five listed levels throws UnhandledEnumValueException.
            return (Wahrscheinlichkeit) switch
            {
                Wahrscheinlichkeit.Wahrscheinlichkeit0Prozent => System.Drawing.Color.IndianRed,
                Wahrscheinlichkeit.Wahrscheinlichkeit25Prozent => System.Drawing.Color.Orange,
                Wahrscheinlichkeit.Wahrscheinlichkeit50Prozent => System.Drawing.Color.Yellow,
                Wahrscheinlichkeit.Wahrscheinlichkeit75Prozent => System.Drawing.Color.LimeGreen,
                Wahrscheinlichkeit.Wahrscheinlichkeit100Prozent => System.Drawing.Color.ForestGreen,
                _ => throw new UnhandledEnumValueException(Wahrscheinlichkeit),
            };
        }
    }
}
